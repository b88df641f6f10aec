/*
 * Records the sale of one product. Each time the window becomes visible, its combo is refilled
 * from data/produtos.txt. Vender reads the product's stock and both prices from data/config.ini
 * and refuses a non-numeric quantity or one above the stock. Otherwise it lowers the stock, adds
 * the profit to the lucro/diario key and refreshes the dashboard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Controle_de_estoque
{
    // vende um produto: baixa a quantidade e soma o lucro ao lucro diario
    public class Form3 : Form
    {
        internal ComboBox ComboBox1;
        internal Label Label1;
        internal TextBox TextBox1;
        internal Button Button1;

        public Form3()
        {
            // Uses VisibleChanged instead of Load, so reopening the same instance picks up
            // products added in Form2 since it was last shown.
            VisibleChanged += new EventHandler(Form3_VisibleChanged);

            InitializeComponent();
            Button1.Click += new EventHandler(Button1_Click);
        }

        private void InitializeComponent()
        {
            ComboBox1 = new ComboBox();
            Label1 = new Label();
            TextBox1 = new TextBox();
            Button1 = new Button();
            SuspendLayout();
            //
            // ComboBox1
            //
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Location = new Point(12, 12);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(228, 21);
            ComboBox1.TabIndex = 0;
            //
            // Label1
            //
            Label1.Location = new Point(12, 45);
            Label1.Name = "Label1";
            Label1.Size = new Size(120, 20);
            Label1.Text = "Quantidade:";
            //
            // TextBox1
            //
            TextBox1.Location = new Point(140, 42);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(100, 20);
            TextBox1.TabIndex = 1;
            //
            // Button1
            //
            Button1.Location = new Point(12, 72);
            Button1.Name = "Button1";
            Button1.Size = new Size(228, 29);
            Button1.TabIndex = 2;
            Button1.Text = "Vender";
            Button1.UseVisualStyleBackColor = true;
            //
            // Form3
            //
            ClientSize = new Size(252, 113);
            Controls.AddRange(new Control[] { ComboBox1, Label1, TextBox1, Button1 });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form3";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vender";
            ResumeLayout(false);
            PerformLayout();
        }

        // a cada vez que abre lista os produtos como estão
        private void Form3_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the window hides, and only the showing needs a
            // refill.
            if (Visible)
            {
                // Cleared first, otherwise every reopening would append the names again.
                ComboBox1.Items.Clear();
                ComboBox1.Items.AddRange(File.ReadAllLines("data/produtos.txt"));
                // Setting index 0 on an empty list throws, so an empty products file leaves
                // nothing selected.
                if (ComboBox1.Items.Count > 0)
                    ComboBox1.SelectedIndex = 0;
                TextBox1.Text = "";
            }
        }

        // vende a quantidade digitada do produto escolhido
        private void Button1_Click(object sender, EventArgs e)
        {
            var produto = Conversions.ToString(ComboBox1.SelectedItem);
            // With nothing selected, the click does nothing and shows no message.
            if (ComboBox1.SelectedItem == null)
                return;
            var estoque = INI.lerINI("data/config.ini", produto, "quantidade");
            if (!Information.IsNumeric(TextBox1.Text))
            {
                Interaction.MsgBox("Digite a quantidade vendida", MsgBoxStyle.OkOnly);
                return;
            }
            var quantidade = Conversions.ToDouble(TextBox1.Text);
            // Selling exactly the stock is allowed and leaves 0; with a stock of 10, selling 11 is
            // refused with "existe 10".
            if (quantidade > Conversions.ToDouble(estoque))
            {
                Interaction.MsgBox("Não há estoque suficiente: existe " + estoque, MsgBoxStyle.OkOnly);
                return;
            }

            // lucro da venda = quantidade x (preço de venda - preço de compra)
            var lucro = quantidade * (Conversions.ToDouble(INI.lerINI("data/config.ini", produto, "valor")) - Conversions.ToDouble(INI.lerINI("data/config.ini", produto, "Preço_atacado")));
            var diario = INI.lerINI("data/config.ini", "lucro", "diario");
            // An empty value, as left after the day is closed, is counted from 0.
            if (Operators.CompareString(diario, "", false) == 0)
                diario = Conversions.ToString(0);
            // Computed in double: a stock of 10 after selling 2 is written as "8".
            INI.escreveINI("data/config.ini", produto, "quantidade", Conversions.ToString(Conversions.ToDouble(estoque) - quantidade));
            // Example: 2 Arroz sold at 25 and bought at 20 add 2 × 5 = 10 to the daily profit.
            INI.escreveINI("data/config.ini", "lucro", "diario", Conversions.ToString(Conversions.ToDouble(diario) + lucro));
            // atualiza o DashBoard pelo botão escondido; no Mono o ShowDialog desabilita o DashBoard e o PerformClick não age
            InvokeOnClick(My.MyProject.Forms.Form1.Button2, EventArgs.Empty);
        }
    }
}
