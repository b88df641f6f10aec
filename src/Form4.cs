/*
 * Help window: a fixed-size form whose only content is a label describing the dashboard buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Controle_de_estoque
{
    // ajuda: o que faz cada botão do DashBoard
    public class Form4 : Form
    {
        internal Label Label1;

        public Form4()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label1 = new Label();
            SuspendLayout();
            //
            // Label1
            //
            Label1.Location = new Point(12, 12);
            Label1.Name = "Label1";
            Label1.Size = new Size(336, 216);
            Label1.Text = "Adicionar ou Editar produtos: digite o nome de um produto novo ou escolha um da lista, preencha quantidade, preços e codigo da prateleira e clique em Salvar.\r\n\r\n" +
                "Vender: escolha o produto e a quantidade vendida; o estoque diminui e o lucro entra no lucro diario.\r\n\r\n" +
                "Adicionar quantidade: escolha o produto e quantas unidades chegaram.\r\n\r\n" +
                "Relatorios: abre o arquivo com os dias encerrados.\r\n\r\n" +
                "Finalizar Dia (só depois das 13:00): soma o lucro diario ao lucro mensal e grava os relatorios.";
            //
            // Form4
            //
            ClientSize = new Size(360, 240);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form4";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Duvidas ou erros";
            ResumeLayout(false);
        }
    }
}
