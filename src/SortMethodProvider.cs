using System.ComponentModel;
using System.Threading;

namespace SortingThreadsMVC
{
    /// <summary>
    /// The four sorts, each a DoWork handler that sorts the int[] in e.Argument in place,
    /// ascending. When cancellation is asked for, a sort ends early with e.Cancel set.
    /// </summary>
    public static class SortMethodProvider
    {
        // Exchanges a[i] and a[j], reports progress so that the view redraws, and pauses so that
        // a person can watch. Sets e.Cancel when the sort has been asked to stop.
        private static void Exchange(object sender, DoWorkEventArgs e, int i, int j)
        {
            int[] a = (int[])e.Argument;
            int t = a[i];
            a[i] = a[j];
            a[j] = t;
            BackgroundWorker worker = (BackgroundWorker)sender;
            worker.ReportProgress(0);
            Thread.Sleep(1);
            e.Cancel = worker.CancellationPending;
        }

        // Shaker sort: a forward pass carries the largest remaining value to the end, a backward
        // pass the smallest to the front, until a pass exchanges nothing.
        public static void OppositeSortInBackground(object sender, DoWorkEventArgs e)
        {
            int[] a = (int[])e.Argument;
            int left = 0, right = a.Length - 1;
            bool exchanged = true;
            while (exchanged && left < right && !e.Cancel)
            {
                exchanged = false;
                for (int i = left; i < right && !e.Cancel; i++)
                {
                    if (a[i] > a[i + 1])
                    {
                        Exchange(sender, e, i, i + 1);
                        exchanged = true;
                    }
                }
                right--;
                if (!exchanged)
                    break;
                exchanged = false;
                for (int i = right; i > left && !e.Cancel; i--)
                {
                    if (a[i - 1] > a[i])
                    {
                        Exchange(sender, e, i - 1, i);
                        exchanged = true;
                    }
                }
                left++;
            }
        }

        // Batcher's merge exchange, which sorts any length: top is the least power of two not
        // below the length.
        public static void BatcherSortInBackground(object sender, DoWorkEventArgs e)
        {
            int[] a = (int[])e.Argument;
            int top = 1;
            while (top < a.Length)
                top <<= 1;
            for (int p = top >> 1; p > 0 && !e.Cancel; p >>= 1)
            {
                for (int q = top >> 1, r = 0, d = p; d > 0 && !e.Cancel; d = q - p, q >>= 1, r = p)
                {
                    for (int i = 0; i + d < a.Length && !e.Cancel; i++)
                    {
                        if ((i & p) == r && a[i] > a[i + d])
                            Exchange(sender, e, i, i + d);
                    }
                }
            }
        }

        public static void QuickSortInBackground(object sender, DoWorkEventArgs e)
        {
            QuickSort(sender, e, 0, ((int[])e.Argument).Length - 1);
        }

        private static void QuickSort(object sender, DoWorkEventArgs e, int low, int high)
        {
            int[] a = (int[])e.Argument;
            if (low >= high || e.Cancel)
                return;
            int pivot = a[(low + high) / 2];
            int i = low, j = high;
            while (i <= j && !e.Cancel)
            {
                while (a[i] < pivot)
                    i++;
                while (a[j] > pivot)
                    j--;
                if (i <= j)
                {
                    if (i < j)
                        Exchange(sender, e, i, j);
                    i++;
                    j--;
                }
            }
            QuickSort(sender, e, low, j);
            QuickSort(sender, e, i, high);
        }

        public static void SelectionSortInBackground(object sender, DoWorkEventArgs e)
        {
            int[] a = (int[])e.Argument;
            for (int i = 0; i < a.Length - 1 && !e.Cancel; i++)
            {
                int min = i;
                for (int j = i + 1; j < a.Length; j++)
                {
                    if (a[j] < a[min])
                        min = j;
                }
                if (min != i)
                    Exchange(sender, e, i, min);
            }
        }
    }
}
