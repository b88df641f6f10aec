using System;
using System.Windows.Forms;

namespace Controle_de_estoque
{
    internal static class Program
    {
        // inicia o programa pelo DashBoard, como o framework de aplicação do Visual Basic
        [STAThread]
        private static void Main()
        {
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
