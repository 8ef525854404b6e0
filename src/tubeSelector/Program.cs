using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace tubeSelector
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        /// <param name="args">Необязательный путь к файлу Ferma (.frm).</param>
        [STAThread]
        static void Main(string[] args)
        {
            //Форма читает числа с запятой как десятичным разделителем.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The first command-line argument, if present, is opened as a Ferma file at startup.
            // Any further arguments are ignored.
            Application.Run(new ProjectForm(args.Length > 0 ? args[0] : null));
        }
    }
}
