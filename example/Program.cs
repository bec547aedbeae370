using System;
using DCE_Manager;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Shows the first argument, or a text of its own, in the error box.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            CustomMessageBox.ShowMessage(args.Length > 0 ? args[0] : "Something went wrong");
        }
    }
}
