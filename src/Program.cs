/*
 * Runs a VisualForm over one SortController and a SortModel built on that same controller.
 */
using System;
using System.Windows.Forms;

namespace SortingThreadsMVC
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            SortController controller = new SortController();
            Application.Run(new VisualForm(controller, new SortModel(controller)));
        }
    }
}
