/*
 * Runs the demo window, where the one button switches between starting all four sorters and
 * generating fresh arrays of the size chosen in numericUpDown. arraysAreRandom decides which
 * action a click takes, and threadsRunning counts the sorters still working. Each view's
 * SortingComplete event calls DecreaseThreadsRunning, which re-enables the button as Generate once
 * the count reaches zero. The form refuses to close while that count is above zero.
 */
using System;
using System.Windows.Forms;

namespace SortingThreadsMVC
{
    public partial class VisualForm : Form
    {
        private int threadsRunning;
        private bool arraysAreRandom;
        private SortController Controller;
        private SortModel Model;
        public VisualForm(SortController sc, SortModel sm)
        {
            InitializeComponent();
            threadsRunning = 0;
            Controller = sc;
            oppositeSortingView.SetSorter(Controller.oppositeSorter);
            BatcherSortingView.SetSorter(Controller.BatcherSorter);
            quickSortingView.SetSorter(Controller.quickSorter);
            selectionSortingView.SetSorter(Controller.selectionSorter);
            Model = sm;
            // The model's constructor already filled the arrays; this call refills them and
            // registers them with the controller again.
            Model.RandomizeArrays();
            arraysAreRandom = true;
        }

        private void VisualForm_Load(object sender, EventArgs e)
        {
           oppositeSortingView.ButtonIsVisible = false;
           BatcherSortingView.ButtonIsVisible = false;
           quickSortingView.ButtonIsVisible = false;
           selectionSortingView.ButtonIsVisible = false;
        }

        private void VisualForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = threadsRunning > 0;
        }

        private void theButton_Click(object sender, EventArgs e)
        {
            if (arraysAreRandom)
            {
                theButton.Enabled = false;
                oppositeSortingView.ButtonIsVisible = true;
                BatcherSortingView.ButtonIsVisible = true;
                quickSortingView.ButtonIsVisible = true;
                selectionSortingView.ButtonIsVisible = true;
                Controller.StartAll();
                // Four matches the four SortingComplete subscriptions, so the count reaches zero
                // only after every view reports.
                threadsRunning = 4;
            } else
            {
                // Resize comes first because RandomizeArrays fills up to the new size and passes
                // the new arrays to the controller.
                Model.ArraySize = (int)numericUpDown.Value;
                Model.RandomizeArrays();
                arraysAreRandom = true;
                Refresh();
                theButton.Text = "Sort";
            }
        }
        private void DecreaseThreadsRunning(Object sender, EventArgs e)
        {
            // The lock covers only the decrement; the zero check reads the field after the lock is
            // released.
            lock (this)
            {
                threadsRunning--;
            }
            if (threadsRunning == 0)
            {
                theButton.Text = "Generate";
                theButton.Enabled = true;
                arraysAreRandom = false;
            }
        }
    }
}
