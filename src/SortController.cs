/*
 * Builds four BackgroundSorter objects, each around one sort routine from SortMethodProvider, and
 * hands them their arrays and the start signal as a group. SetArrayToSort has to run before
 * StartAll so that each sorter has an array; the model calls it after every refill.
 */
namespace SortingThreadsMVC
{
    public class SortController
    {
        public BackgroundSorter oppositeSorter;
        public BackgroundSorter BatcherSorter;
        public BackgroundSorter quickSorter;
        public BackgroundSorter selectionSorter;

        public SortController()
        {
            oppositeSorter = new BackgroundSorter(SortMethodProvider.OppositeSortInBackground);
            BatcherSorter = new BackgroundSorter(SortMethodProvider.BatcherSortInBackground);
            quickSorter = new BackgroundSorter(SortMethodProvider.QuickSortInBackground);
            selectionSorter = new BackgroundSorter(SortMethodProvider.SelectionSortInBackground);
        }

        public void SetArrayToSort(int[] oppositeArray, int[] BatcherArray, int[] quickArray, int[] selectionArray)
        {
            oppositeSorter.ArrayToSort = oppositeArray;
            BatcherSorter.ArrayToSort = BatcherArray;
            quickSorter.ArrayToSort = quickArray;
            selectionSorter.ArrayToSort = selectionArray;
        }
        public void StartAll()
        {
            // Execute is called on the sorters in this fixed order, and the form expects four
            // completions afterwards.
            oppositeSorter.Execute();
            BatcherSorter.Execute();
            quickSorter.Execute();
            selectionSorter.Execute();
        }
    }
}
