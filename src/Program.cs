/*
 * Entry point that runs Form1 as the main window on an MTA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ALSARIO
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
