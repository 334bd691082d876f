using System.Collections.Concurrent;
using System.Linq;
using Xunit;

namespace SortingThreadsMVC.Tests
{
    /// <summary>The four sorts, run as SortController runs them.</summary>
    public class SortMethodProviderTests
    {
        // Gives each sorter a copy of the array, starts all four, cancels them at once when asked
        // to, and waits until all have ended; returns the sorters and whether each was cancelled.
        private static (BackgroundSorter[], ConcurrentDictionary<object, bool>) SortAll(int[] array, bool cancel)
        {
            SortController controller = new SortController();
            BackgroundSorter[] sorters = { controller.oppositeSorter, controller.BatcherSorter, controller.quickSorter, controller.selectionSorter };
            ConcurrentDictionary<object, bool> cancelled = new ConcurrentDictionary<object, bool>();
            foreach (BackgroundSorter sorter in sorters)
                sorter.RunWorkerCompleted += (s, e) => cancelled[s] = e.Cancelled;
            controller.SetArrayToSort((int[])array.Clone(), (int[])array.Clone(), (int[])array.Clone(), (int[])array.Clone());
            controller.StartAll();
            if (cancel)
            {
                foreach (BackgroundSorter sorter in sorters)
                    sorter.CancelAsync();
            }
            VisualFormTests.WaitFor(() => cancelled.Count == 4);
            return (sorters, cancelled);
        }

        [Fact]
        public void EachSortOrdersArraysOfAnyLengthAndKeepsTheirValues()
        {
            System.Random random = new System.Random();
            // Even, odd, and longer than the 170 values, so that values repeat.
            foreach (int length in new[] { 100, 71, 256 })
            {
                int[] array = Enumerable.Range(0, length).Select(i => random.Next(170) + 1).ToArray();
                var (sorters, cancelled) = SortAll(array, false);
                Assert.All(sorters, sorter => Assert.False(cancelled[sorter]));
                Assert.All(sorters, sorter => Assert.Equal(array.OrderBy(value => value), sorter.ArrayToSort));
            }
        }

        [Fact]
        public void EachSortAskedToCancelEndsEarlyAsCancelled()
        {
            int[] reversed = Enumerable.Range(1, 170).Reverse().ToArray();
            var (sorters, cancelled) = SortAll(reversed, true);
            Assert.All(sorters, sorter => Assert.True(cancelled[sorter]));
            Assert.All(sorters, sorter => Assert.NotEqual(reversed.OrderBy(value => value), sorter.ArrayToSort));
        }
    }
}
