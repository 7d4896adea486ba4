/*
 * Starts a WPF Application on an STA thread whose only window, titled TestStyles, shows a new
 * MainPage.
 */
using System;
using System.Windows;

namespace TestStyles
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            new Application().Run(new Window { Title = "TestStyles", Content = new MainPage() });
        }
    }
}
