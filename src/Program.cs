/*
 * Starts the Windows Forms app; returns once Form1 closes.
 */
using System;
using System.Windows.Forms;

namespace FTP_upload
{
    static class Program
    {
        /// <summary>
        /// Windows Forms controls require a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
