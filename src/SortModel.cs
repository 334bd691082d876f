/*
 * Keeps four integer arrays of one size, all with the same random content, one per sorter. After
 * each refill it passes them to the controller. Setting ArraySize replaces all four arrays only
 * when the size changes, so RandomizeArrays must follow any resize to fill and register them.
 */
using System;

namespace SortingThreadsMVC
{
    public class SortModel
    {
        private SortController Controller;
        public int[] oppositeIntArray;
        public int[] BatcherIntArray;
        public int[] quickIntArray;
        public int[] selectionIntArray;
        private int arraySize;
        public int ArraySize
        {
            get { return arraySize; }
            set
            {
                // With an unchanged size the old arrays stay in place, and RandomizeArrays
                // overwrites them.
                if (arraySize != value)
                {
                    arraySize = value;
                    oppositeIntArray = new int[arraySize];
                    BatcherIntArray = new int[arraySize];
                    quickIntArray = new int[arraySize];
                    selectionIntArray = new int[arraySize];
                }
            }
        }
        public SortModel(SortController sc)
        {
            Controller = sc;
            ArraySize = 70;
            RandomizeArrays();
        }

        public void RandomizeArrays()
        {
            Random rand = new Random();
            for (int i = 0; i < arraySize; i++)
            {
                // rand.Next(170) gives 0 to 169, so values run from 1 to 170; the chained
                // assignment writes the same value at index i in all four arrays.
                selectionIntArray[i] = quickIntArray[i] = BatcherIntArray[i] = oppositeIntArray[i] = rand.Next(170) + 1;
            }
            Controller.SetArrayToSort(oppositeIntArray, BatcherIntArray, quickIntArray, selectionIntArray);
        }
    }
}
