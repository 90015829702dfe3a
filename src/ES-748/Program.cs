/*
 * Starts the Windows Forms application, shows frm748 until it closes, then calls the form's
 * CloseSerialPort.
 */
using System;
using System.Windows.Forms;

namespace ES_748
{
    static class Program
    {
        // The main entry point for the application.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frm748 form = new frm748();
            Application.Run(form);
            // Application.Run blocks until the form's message loop ends, so this call runs only
            // after the form has closed.
            form.CloseSerialPort();
        }
    }
}
