/*
 * Entry point that runs the login form as the main form; the application ends when that form
 * closes.
 */
using System;
using System.Windows.Forms;
using CYBEREL.WMS.Common;

namespace KontrolaDokladu {

    /// <summary>
    /// The Program Class
    /// </summary>
    static class Program {
       
        [MTAThread]
        static void Main() {
            Application.Run(new LoginForm());
        }
    }
}
