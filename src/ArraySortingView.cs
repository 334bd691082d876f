using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SortingThreadsMVC;

namespace ArraySortingView
{
    /// <summary>
    /// Draws the array of one sorter as horizontal bars under a caption, redrawn as the sort goes
    /// on, above a Stop button that cancels that sort.
    /// </summary>
    public class ArraySortingView : UserControl
    {
        private Label label;
        private Button stopButton;
        private BackgroundSorter sorter;

        public event EventHandler SortingComplete;

        public ArraySortingView()
        {
            label = new Label();
            label.Dock = DockStyle.Top;
            label.TextAlign = ContentAlignment.MiddleCenter;
            stopButton = new Button();
            stopButton.Dock = DockStyle.Bottom;
            stopButton.Name = "stopButton";
            stopButton.Text = "Stop";
            stopButton.Click += new EventHandler(stopButton_Click);
            Controls.Add(label);
            Controls.Add(stopButton);
            DoubleBuffered = true;
        }

        public bool ButtonIsEnabled
        {
            get { return stopButton.Enabled; }
            set { stopButton.Enabled = value; }
        }

        public bool ButtonIsVisible
        {
            get { return stopButton.Visible; }
            set { stopButton.Visible = value; }
        }

        public string ViewText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public void SetSorter(BackgroundSorter sorter)
        {
            this.sorter = sorter;
            sorter.ProgressChanged += new ProgressChangedEventHandler(Sorter_ProgressChanged);
            sorter.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Sorter_RunWorkerCompleted);
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            sorter.CancelAsync();
        }

        private void Sorter_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Invalidate();
        }

        private void Sorter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Invalidate();
            ButtonIsVisible = false;
            SortingComplete?.Invoke(this, EventArgs.Empty);
        }

        // One bar an element, as long as its value; the bars share the height between the caption
        // and the button, which keeps its place while hidden.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int[] array = sorter.ArrayToSort;
            float barHeight = (float)(ClientSize.Height - label.Height - stopButton.Height) / array.Length;
            for (int i = 0; i < array.Length; i++)
                e.Graphics.FillRectangle(Brushes.SteelBlue, 3, label.Height + i * barHeight, array[i], Math.Max(barHeight - 1, 1));
        }
    }
}
