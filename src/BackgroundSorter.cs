using System.ComponentModel;

namespace SortingThreadsMVC
{
    /// <summary>
    /// Sorts ArrayToSort in a background thread with the method it was made with, reporting
    /// progress after each exchange and stopping early when cancellation is asked for.
    /// </summary>
    public class BackgroundSorter : BackgroundWorker
    {
        public int[] ArrayToSort;

        public BackgroundSorter(DoWorkEventHandler sortMethod)
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            DoWork += sortMethod;
        }

        public void Execute()
        {
            RunWorkerAsync(ArrayToSort);
        }
    }
}
