/*
 * Drives a VisualForm built as Program builds it through its real controls: clicks its buttons,
 * reads the model arrays and the bars the views paint, and pumps messages until the sorts report
 * back. xUnit makes a fresh instance, so a fresh controller, model and form, for each test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using View = ArraySortingView.ArraySortingView;

namespace SortingThreadsMVC.Tests
{
    /// <summary>The jobs of the form, on a VisualForm built as Program builds it.</summary>
    public class VisualFormTests
    {
        private readonly SortController controller = new SortController();
        private readonly SortModel model;
        private readonly VisualForm form;
        private readonly Button theButton;

        public VisualFormTests()
        {
            model = new SortModel(controller);
            form = new VisualForm(controller, model);
            // Shown so that PerformClick works on its buttons and the views can be drawn.
            form.Show();
            theButton = (Button)Find(form, "theButton");
        }

        private static Control Find(Control parent, string name)
        {
            // Searches all descendants; an unknown name throws at [0].
            return parent.Controls.Find(name, true)[0];
        }

        private View[] Views
        {
            get
            {
                // Same order as Arrays, so index i pairs a view with its array.
                return new[] { "oppositeSortingView", "BatcherSortingView", "quickSortingView", "selectionSortingView" }
                    .Select(name => (View)Find(form, name)).ToArray();
            }
        }

        private int[][] Arrays
        {
            get { return new[] { model.oppositeIntArray, model.BatcherIntArray, model.quickIntArray, model.selectionIntArray }; }
        }

        // Pumps the messages of this thread until the condition holds, for a minute at most.
        internal static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "timed out");
                // Progress and completion of the sorters reach this thread as messages, so without
                // this the condition would never change.
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        // The lengths of the bars that the view draws, top to bottom, each read along its top row.
        private static List<int> Drawn(View view)
        {
            Bitmap bitmap = new Bitmap(view.Width, view.Height);
            view.DrawToBitmap(bitmap, new Rectangle(Point.Empty, view.Size));
            Func<int, int, bool> isBar = (x, y) => bitmap.GetPixel(x, y).ToArgb() == Color.SteelBlue.ToArgb();
            List<int> lengths = new List<int>();
            for (int y = 1; y < bitmap.Height; y++)
            {
                // A bar starts where column 3 turns SteelBlue below a row that is not, relying on
                // the one-pixel gap OnPaint leaves between bars; y starts at 1 so y - 1 exists.
                if (isBar(3, y) && !isBar(3, y - 1))
                {
                    int x = 3;
                    while (isBar(x, y))
                        x++;
                    // A bar of value 42 fills x = 3 to 44, so the scan stops at 45 and adds 42.
                    lengths.Add(x - 3);
                }
            }
            return lengths;
        }

        private void AssertFourSameRandomArraysDrawn(int length)
        {
            int[] first = Arrays[0];
            Assert.Equal(length, first.Length);
            // Values lie in 1 to 170, and an array already in order would leave the sorts nothing
            // to show.
            Assert.All(first, value => Assert.InRange(value, 1, 170));
            Assert.NotEqual(first.OrderBy(value => value), first);
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(first, Arrays[i]);
                // Bar lengths equal values, so each view's bars must match the array exactly.
                Assert.Equal(first, Drawn(Views[i]));
            }
        }

        [Fact]
        public void StartShowsFourViewsOfOneRandomArray()
        {
            Assert.Equal("Sorting in threads", form.Text);
            Assert.Equal(new[] { "Opposite exchange", "Batcher method", "Quick sort", "Selection sort" },
                Views.Select(view => view.ViewText));
            Assert.All(Views, view => Assert.False(view.ButtonIsVisible));
            Assert.Equal(70, ((NumericUpDown)Find(form, "numericUpDown")).Value);
            Assert.Equal("Sort", theButton.Text);
            AssertFourSameRandomArraysDrawn(70);
        }

        [Fact]
        public void SortRunsTheFourSortsAtOnceAndEndsAtGenerate()
        {
            // Cloned because the sorts reorder the model arrays in place.
            int[] before = (int[])Arrays[0].Clone();
            theButton.PerformClick();
            Assert.False(theButton.Enabled);
            Assert.All(Views, view => Assert.True(view.ButtonIsVisible));
            // No message has been pumped yet, so no completion has reached the sorters and all
            // still count as busy.
            Assert.True(controller.oppositeSorter.IsBusy && controller.BatcherSorter.IsBusy
                && controller.quickSorter.IsBusy && controller.selectionSorter.IsBusy);
            // An enabled button marks that all four sorts have ended.
            WaitFor(() => theButton.Enabled);
            Assert.Equal("Generate", theButton.Text);
            Assert.All(Arrays, array => Assert.Equal(before.OrderBy(value => value), array));
            Assert.All(Views, view => Assert.False(view.ButtonIsVisible));
        }

        [Fact]
        public void GenerateAfterASortDrawsFourNewArraysOfTheChosenSize()
        {
            theButton.PerformClick();
            WaitFor(() => theButton.Enabled);
            ((NumericUpDown)Find(form, "numericUpDown")).Value = 100;
            // Reading Generate now, the button makes new arrays of the chosen size.
            theButton.PerformClick();
            Assert.Equal("Sort", theButton.Text);
            AssertFourSameRandomArraysDrawn(100);
        }

        [Fact]
        public void StopEndsOneSortEarlyAndTheFormStillReachesGenerate()
        {
            // Stays null, and fails Assert.True, if completion is never reported.
            bool? cancelled = null;
            controller.oppositeSorter.RunWorkerCompleted += (sender, e) => cancelled = e.Cancelled;
            theButton.PerformClick();
            ((Button)Find(Views[0], "stopButton")).PerformClick();
            WaitFor(() => theButton.Enabled);
            Assert.Equal("Generate", theButton.Text);
            Assert.True(cancelled);
            // The stopped array is left out of order while the quick sort, not stopped, finishes.
            Assert.NotEqual(model.oppositeIntArray.OrderBy(value => value), model.oppositeIntArray);
            Assert.Equal(model.quickIntArray.OrderBy(value => value), model.quickIntArray);
        }

        [Fact]
        public void CloseIsRefusedWhileSortsRun()
        {
            theButton.PerformClick();
            form.Close();
            Assert.False(form.IsDisposed);
            WaitFor(() => theButton.Enabled);
            // After the sorts end, closing succeeds and disposes the shown form.
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
