using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Controle_de_estoque.My
{
    // o My do Visual Basic, só com o que os forms usam
    internal static class MyProject
    {
        internal static readonly Computer Computer = new Computer();

        // instâncias padrão dos forms: criadas no primeiro uso e de novo depois de fechadas
        internal static class Forms
        {
            private static Form1 _Form1;
            private static Form2 _Form2;
            private static Form3 _Form3;
            private static Form4 _Form4;
            private static Form5 _Form5;

            internal static Form1 Form1 => Criar(ref _Form1);
            internal static Form2 Form2 => Criar(ref _Form2);
            internal static Form3 Form3 => Criar(ref _Form3);
            internal static Form4 Form4 => Criar(ref _Form4);
            internal static Form5 Form5 => Criar(ref _Form5);

            private static T Criar<T>(ref T instancia) where T : Form, new()
            {
                if (instancia == null || instancia.IsDisposed)
                    instancia = new T();
                return instancia;
            }
        }
    }
}
