/*
 * Adds delivered units to one product's stock. Like the sale window, it refills its combo from
 * data/produtos.txt whenever it becomes visible. Its button checks that the quantity is numeric,
 * adds it to the product's quantidade key in data/config.ini, and refreshes the dashboard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Controle_de_estoque
{
    // soma unidades ao estoque de um produto
    public class Form5 : Form
    {
        internal ComboBox ComboBox1;
        internal Label Label1;
        internal TextBox TextBox1;
        internal Button Button1;

        public Form5()
        {
            VisibleChanged += new EventHandler(Form5_VisibleChanged);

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
            Button1.Text = "Adicionar";
            Button1.UseVisualStyleBackColor = true;
            //
            // Form5
            //
            ClientSize = new Size(252, 113);
            Controls.AddRange(new Control[] { ComboBox1, Label1, TextBox1, Button1 });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form5";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Adicionar quantidade";
            ResumeLayout(false);
            PerformLayout();
        }

        // a cada vez que abre lista os produtos como estão
        private void Form5_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Cleared before refilling so that reopening does not duplicate names; index 0 is
                // set only when an item exists, since an empty list cannot take it.
                ComboBox1.Items.Clear();
                ComboBox1.Items.AddRange(File.ReadAllLines("data/produtos.txt"));
                if (ComboBox1.Items.Count > 0)
                    ComboBox1.SelectedIndex = 0;
                TextBox1.Text = "";
            }
        }

        // soma a quantidade digitada ao estoque do produto escolhido
        private void Button1_Click(object sender, EventArgs e)
        {
            var produto = Conversions.ToString(ComboBox1.SelectedItem);
            // With nothing selected, the click does nothing.
            if (ComboBox1.SelectedItem == null)
                return;
            if (!Information.IsNumeric(TextBox1.Text))
            {
                Interaction.MsgBox("Digite a quantidade a adicionar", MsgBoxStyle.OkOnly);
                return;
            }
            var estoque = INI.lerINI("data/config.ini", produto, "quantidade");
            // The sum is done in double, so 5 in stock plus 3 writes "8"; no upper or lower bound
            // is checked.
            INI.escreveINI("data/config.ini", produto, "quantidade", Conversions.ToString(Conversions.ToDouble(estoque) + Conversions.ToDouble(TextBox1.Text)));
            // atualiza o DashBoard pelo botão escondido; no Mono o ShowDialog desabilita o DashBoard e o PerformClick não age
            InvokeOnClick(My.MyProject.Forms.Form1.Button2, EventArgs.Empty);
        }
    }
}
