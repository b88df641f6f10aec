/*
 * Lets the user create a product by typing a new name, or change one picked from the list. Each
 * product's quantity, sale price, purchase price and shelf code are stored as keys of a section
 * named after it in data/config.ini, and the names are kept one per line in data/produtos.txt.
 * Load fills the combo from the names file, and picking an item copies the stored keys into the
 * text boxes. Salvar validates the input, adds unknown names to both the file and the combo,
 * writes the four keys, and then clicks the dashboard's Button2 so it reloads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Controle_de_estoque
{
    // adiciona um produto novo (digitando o nome) ou edita um existente (escolhendo na lista)
    public class Form2 : Form
    {
        internal ComboBox ComboBox1;
        internal Label Label1;
        internal Label Label2;
        internal Label Label3;
        internal Label Label4;
        internal TextBox TextBox1;
        internal TextBox TextBox2;
        internal TextBox TextBox3;
        internal TextBox TextBox4;
        internal Button Button1;

        public Form2()
        {
            Load += new EventHandler(Form2_Load);

            InitializeComponent();
            // Wired after InitializeComponent because the controls do not exist before it runs.
            ComboBox1.SelectedIndexChanged += new EventHandler(ComboBox1_SelectedIndexChanged);
            Button1.Click += new EventHandler(Button1_Click);
        }

        private void InitializeComponent()
        {
            ComboBox1 = new ComboBox();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            TextBox3 = new TextBox();
            TextBox4 = new TextBox();
            Button1 = new Button();
            SuspendLayout();
            //
            // ComboBox1
            //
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
            // Label2
            //
            Label2.Location = new Point(12, 71);
            Label2.Name = "Label2";
            Label2.Size = new Size(120, 20);
            Label2.Text = "Preço de venda:";
            //
            // TextBox2
            //
            TextBox2.Location = new Point(140, 68);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(100, 20);
            TextBox2.TabIndex = 2;
            //
            // Label3
            //
            Label3.Location = new Point(12, 97);
            Label3.Name = "Label3";
            Label3.Size = new Size(120, 20);
            Label3.Text = "Preço de compra:";
            //
            // TextBox3
            //
            TextBox3.Location = new Point(140, 94);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(100, 20);
            TextBox3.TabIndex = 3;
            //
            // Label4
            //
            Label4.Location = new Point(12, 123);
            Label4.Name = "Label4";
            Label4.Size = new Size(120, 20);
            Label4.Text = "Codigo prateleira:";
            //
            // TextBox4
            //
            TextBox4.Location = new Point(140, 120);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(100, 20);
            TextBox4.TabIndex = 4;
            //
            // Button1
            //
            Button1.Location = new Point(12, 150);
            Button1.Name = "Button1";
            Button1.Size = new Size(228, 29);
            Button1.TabIndex = 5;
            Button1.Text = "Salvar";
            Button1.UseVisualStyleBackColor = true;
            //
            // Form2
            //
            ClientSize = new Size(252, 191);
            Controls.AddRange(new Control[] { ComboBox1, Label1, TextBox1, Label2, TextBox2, Label3, TextBox3, Label4, TextBox4, Button1 });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Adicionar ou Editar produtos";
            ResumeLayout(false);
            PerformLayout();
        }

        // lista os produtos cadastrados
        private void Form2_Load(object sender, EventArgs e)
        {
            // Runs once per form instance, so names saved later reach the combo through the Add in
            // Button1_Click rather than a reload.
            ComboBox1.Items.AddRange(File.ReadAllLines("data/produtos.txt"));
        }

        // ao escolher um produto os campos mostram os valores dele
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var produto = Conversions.ToString(ComboBox1.SelectedItem);
            // Uses the same four key names that Button1_Click writes, so a saved product shows its
            // values when picked again.
            TextBox1.Text = INI.lerINI("data/config.ini", produto, "quantidade");
            TextBox2.Text = INI.lerINI("data/config.ini", produto, "valor");
            TextBox3.Text = INI.lerINI("data/config.ini", produto, "Preço_atacado");
            TextBox4.Text = INI.lerINI("data/config.ini", produto, "codigo_prateleira");
        }

        // salva o produto e atualiza o DashBoard
        private void Button1_Click(object sender, EventArgs e)
        {
            // Reads Text rather than SelectedItem, so both a typed new name and a picked existing
            // one work; a name of only spaces counts as empty.
            var produto = ComboBox1.Text.Trim();
            if (Operators.CompareString(produto, "", false) == 0)
            {
                Interaction.MsgBox("Digite o nome do produto", MsgBoxStyle.OkOnly);
                return;
            }
            // Only the three numeric fields are checked; the shelf code is free text.
            if (!Information.IsNumeric(TextBox1.Text) || !Information.IsNumeric(TextBox2.Text) || !Information.IsNumeric(TextBox3.Text))
            {
                Interaction.MsgBox("A quantidade e os preços devem ser números", MsgBoxStyle.OkOnly);
                return;
            }

            // produto novo entra na lista
            if (!File.ReadAllLines("data/produtos.txt").Contains(produto))
            {
                // Reached only when no line equals the name exactly, case included, so "arroz"
                // would be added beside "Arroz"; the file and the combo both get it at the end,
                // keeping the same order.
                File.AppendAllLines("data/produtos.txt", new[] { produto });
                ComboBox1.Items.Add(produto);
            }
            INI.escreveINI("data/config.ini", produto, "quantidade", TextBox1.Text);
            INI.escreveINI("data/config.ini", produto, "valor", TextBox2.Text);
            INI.escreveINI("data/config.ini", produto, "Preço_atacado", TextBox3.Text);
            INI.escreveINI("data/config.ini", produto, "codigo_prateleira", TextBox4.Text);
            My.MyProject.Forms.Form1.Button2.PerformClick();
        }
    }
}
