using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Controle_de_estoque
{
    [DesignerGenerated()]
    public class Form1 : Form
    {
        private IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            StatusStrip1 = new StatusStrip();
            ToolStripStatusLabel1 = new ToolStripStatusLabel();
            Button1 = new Button();
            ComboBox1 = new ComboBox();
            Label1 = new Label();
            Button2 = new Button();
            Label2 = new Label();
            Label3 = new Label();
            Label5 = new Label();
            Button3 = new Button();
            Button4 = new Button();
            TextBox1 = new TextBox();
            TextBox3 = new TextBox();
            TextBox4 = new TextBox();
            Button5 = new Button();
            Label6 = new Label();
            Button6 = new Button();
            TextBox2 = new TextBox();
            Label4 = new Label();
            TextBox5 = new TextBox();
            Label8 = new Label();
            Button7 = new Button();
            GroupBox1 = new GroupBox();
            Label10 = new Label();
            Label11 = new Label();
            GroupBox2 = new GroupBox();
            Label9 = new Label();
            Label7 = new Label();
            Timer1 = new Timer(components);
            Label12 = new Label();
            StatusStrip1.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            //
            // StatusStrip1
            //
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ToolStripStatusLabel1 });
            StatusStrip1.Location = new Point(0, 487);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.RenderMode = ToolStripRenderMode.Professional;
            StatusStrip1.Size = new Size(269, 22);
            StatusStrip1.TabIndex = 2;
            StatusStrip1.Text = "StatusStrip1";
            //
            // ToolStripStatusLabel1
            //
            ToolStripStatusLabel1.Font = new Font("Microsoft Tai Le", 8.25f);
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new Size(167, 17);
            ToolStripStatusLabel1.Text = "Existe 02 produtos cadastrados";
            //
            // Button1
            //
            Button1.Font = new Font("Microsoft Sans Serif", 9.75f);
            Button1.Location = new Point(12, 258);
            Button1.Name = "Button1";
            Button1.Size = new Size(237, 29);
            Button1.TabIndex = 4;
            Button1.Text = "Adicionar ou Editar produtos";
            Button1.UseVisualStyleBackColor = true;
            //
            // ComboBox1
            //
            ComboBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            ComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(22, 52);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(200, 21);
            ComboBox1.TabIndex = 5;
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Tai Le", 12f);
            Label1.Location = new Point(46, 29);
            Label1.Name = "Label1";
            Label1.Size = new Size(152, 21);
            Label1.TabIndex = 6;
            Label1.Text = "Nome dos produtos:";
            //
            // Button2
            //
            Button2.Location = new Point(207, 267);
            Button2.Name = "Button2";
            Button2.Size = new Size(38, 10);
            Button2.TabIndex = 7;
            Button2.Text = "Button2";
            Button2.UseVisualStyleBackColor = true;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 12f);
            Label2.Location = new Point(63, 86);
            Label2.Name = "Label2";
            Label2.Size = new Size(96, 20);
            Label2.TabIndex = 8;
            Label2.Text = "Quantidade:";
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 12f);
            Label3.Location = new Point(36, 106);
            Label3.Name = "Label3";
            Label3.Size = new Size(123, 20);
            Label3.TabIndex = 9;
            Label3.Text = "Preço de venda:";
            //
            // Label5
            //
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 12f);
            Label5.Location = new Point(1, 146);
            Label5.Name = "Label5";
            Label5.Size = new Size(158, 20);
            Label5.TabIndex = 11;
            Label5.Text = "Preço de venda total:";
            //
            // Button3
            //
            Button3.Font = new Font("Microsoft Sans Serif", 9.75f);
            Button3.Location = new Point(12, 194);
            Button3.Name = "Button3";
            Button3.Size = new Size(237, 27);
            Button3.TabIndex = 12;
            Button3.Text = "Vender";
            Button3.UseVisualStyleBackColor = true;
            //
            // Button4
            //
            Button4.Font = new Font("Microsoft Sans Serif", 9.75f);
            Button4.Location = new Point(12, 227);
            Button4.Name = "Button4";
            Button4.Size = new Size(237, 25);
            Button4.TabIndex = 13;
            Button4.Text = "Adicionar quantidade";
            Button4.UseVisualStyleBackColor = true;
            //
            // TextBox1
            //
            TextBox1.Enabled = false;
            TextBox1.Location = new Point(160, 88);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(66, 20);
            TextBox1.TabIndex = 14;
            //
            // TextBox3
            //
            TextBox3.Enabled = false;
            TextBox3.Location = new Point(160, 108);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(66, 20);
            TextBox3.TabIndex = 16;
            //
            // TextBox4
            //
            TextBox4.Enabled = false;
            TextBox4.Location = new Point(160, 148);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(66, 20);
            TextBox4.TabIndex = 17;
            //
            // Button5
            //
            Button5.ImageAlign = ContentAlignment.MiddleRight;
            Button5.Location = new Point(193, 293);
            Button5.Name = "Button5";
            Button5.Size = new Size(54, 38);
            Button5.TabIndex = 18;
            Button5.Text = "Duvidas ou erros";
            Button5.UseVisualStyleBackColor = true;
            //
            // Label6
            //
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Tai Le", 8.25f);
            Label6.Location = new Point(6, 473);
            Label6.Name = "Label6";
            Label6.Size = new Size(117, 14);
            Label6.TabIndex = 19;
            Label6.Text = "Valor para vender: R$";
            //
            // Button6
            //
            Button6.Location = new Point(122, 293);
            Button6.Name = "Button6";
            Button6.Size = new Size(65, 38);
            Button6.TabIndex = 20;
            Button6.Text = "Relatorios";
            Button6.UseVisualStyleBackColor = true;
            //
            // TextBox2
            //
            TextBox2.Enabled = false;
            TextBox2.Location = new Point(160, 168);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(66, 20);
            TextBox2.TabIndex = 24;
            //
            // Label4
            //
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 12f);
            Label4.Location = new Point(26, 166);
            Label4.Name = "Label4";
            Label4.Size = new Size(133, 20);
            Label4.TabIndex = 23;
            Label4.Text = "Codigo prateleira:";
            //
            // TextBox5
            //
            TextBox5.Enabled = false;
            TextBox5.Location = new Point(160, 128);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(66, 20);
            TextBox5.TabIndex = 27;
            //
            // Label8
            //
            Label8.AutoSize = true;
            Label8.Font = new Font("Microsoft Sans Serif", 12f);
            Label8.Location = new Point(26, 126);
            Label8.Name = "Label8";
            Label8.Size = new Size(133, 20);
            Label8.TabIndex = 26;
            Label8.Text = "Preço de compra:";
            //
            // Button7
            //
            Button7.Enabled = false;
            Button7.Font = new Font("Microsoft Tai Le", 12f);
            Button7.Location = new Point(12, 293);
            Button7.Name = "Button7";
            Button7.Size = new Size(104, 38);
            Button7.TabIndex = 29;
            Button7.Text = "Finalizar Dia";
            Button7.UseVisualStyleBackColor = true;
            //
            // GroupBox1
            //
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(Label11);
            GroupBox1.Location = new Point(5, 337);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(240, 50);
            GroupBox1.TabIndex = 30;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Vendido";
            //
            // Label10
            //
            Label10.AutoSize = true;
            Label10.Font = new Font("Microsoft Tai Le", 8.25f);
            Label10.ForeColor = Color.Green;
            Label10.Location = new Point(7, 30);
            Label10.Name = "Label10";
            Label10.Size = new Size(87, 14);
            Label10.TabIndex = 34;
            Label10.Text = "Lucro Mensal: 0";
            //
            // Label11
            //
            Label11.AutoSize = true;
            Label11.Font = new Font("Microsoft Tai Le", 8.25f);
            Label11.ForeColor = Color.Green;
            Label11.Location = new Point(7, 16);
            Label11.Name = "Label11";
            Label11.Size = new Size(81, 14);
            Label11.TabIndex = 33;
            Label11.Text = "Lucro Diario: 0";
            //
            // GroupBox2
            //
            GroupBox2.Controls.Add(Label9);
            GroupBox2.Controls.Add(Label7);
            GroupBox2.Location = new Point(5, 390);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(240, 55);
            GroupBox2.TabIndex = 31;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "A venda";
            //
            // Label9
            //
            Label9.AutoSize = true;
            Label9.Font = new Font("Microsoft Tai Le", 8.25f);
            Label9.ForeColor = Color.Green;
            Label9.Location = new Point(6, 30);
            Label9.Name = "Label9";
            Label9.Size = new Size(81, 14);
            Label9.TabIndex = 30;
            Label9.Text = "Lucro total: R$";
            //
            // Label7
            //
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft Tai Le", 8.25f);
            Label7.ForeColor = Color.Green;
            Label7.Location = new Point(6, 16);
            Label7.Name = "Label7";
            Label7.Size = new Size(121, 14);
            Label7.TabIndex = 29;
            Label7.Text = "Lucro por produto: R$";
            //
            // Timer1
            //
            Timer1.Enabled = true;
            Timer1.Interval = 3000;
            //
            // Label12
            //
            Label12.AutoSize = true;
            Label12.Location = new Point(204, 448);
            Label12.Name = "Label12";
            Label12.Size = new Size(45, 13);
            Label12.TabIndex = 32;
            Label12.Text = "Label12";
            //
            // Form1
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(269, 509);
            Controls.Add(Label12);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(Button7);
            Controls.Add(TextBox5);
            Controls.Add(Label8);
            Controls.Add(TextBox2);
            Controls.Add(Label4);
            Controls.Add(Button6);
            Controls.Add(Label6);
            Controls.Add(Button5);
            Controls.Add(TextBox4);
            Controls.Add(TextBox3);
            Controls.Add(TextBox1);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Label5);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(ComboBox1);
            Controls.Add(Button1);
            Controls.Add(StatusStrip1);
            Controls.Add(Button2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DashBoard";
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual StatusStrip StatusStrip1
        {
            get
            {
                return _StatusStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }
        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            get
            {
                return _ToolStripStatusLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }
        [AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= value1;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        internal virtual ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged -= value1;
                }

                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged += value1;
                }
            }
        }
        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= value1;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }
        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= value1;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= value1;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        internal virtual TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        internal virtual TextBox TextBox4
        {
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox4 = value;
            }
        }
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= value1;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }
        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= value1;
                }

                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button6")]
        private Button _Button6;

        internal virtual TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        internal virtual TextBox TextBox5
        {
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox5 = value;
            }
        }
        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }
        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        internal virtual Button Button7
        {
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= value1;
                }

                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += value1;
                }
            }
        }
        [AccessedThroughProperty("Button7")]
        private Button _Button7;

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }
        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = GroupBox2_Enter;
                if (_GroupBox2 != null)
                {
                    _GroupBox2.Enter -= value1;
                }

                _GroupBox2 = value;
                if (_GroupBox2 != null)
                {
                    _GroupBox2.Enter += value1;
                }
            }
        }
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }
        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= value1;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += value1;
                }
            }
        }
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }
        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }
        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        public Form1()
        {
            Load += new System.EventHandler(Form1_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);

            InitializeComponent();
        }

        // adiciona o item do file para o combobox
        private void FilComboFromFile(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    using (var stream = new StreamReader(path))
                    {
                        while (!stream.EndOfStream)
                            ComboBox1.Items.Add(stream.ReadLine());
                    }
                }
                else
                {
                    // Create the file.
                    using (FileStream fs = File.Create(path))
                    {
                        var data = new UTF8Encoding(true).GetBytes("");
                        fs.Write(data, 0, data.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
        }

        public object obter()
        {
            // ler itens do file e coloca ele no combobox
            FilComboFromFile("data/produtos.txt");
            object result = default;

            // Lendo linha por linha e selecionando o primeiro
            var lines = File.ReadAllLines("data/produtos.txt");
            var item = lines.ElementAtOrDefault(0);
            ComboBox1.Text = item;
            ToolStripStatusLabel1.Text = $"Existe {Conversions.ToString(lines.Count())} produtos cadastrados";
            // sem produtos não há valores a mostrar
            if (lines.Length == 0)
                return result;

            // quantidade
            TextBox1.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "quantidade");
            // valor produto
            TextBox3.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "valor");
            // valor total do produto
            TextBox4.Text = Conversions.ToString(Operators.MultiplyObject(Conversion.Int(TextBox1.Text), Conversions.ToDouble(TextBox3.Text)));
            // codigo de prateleira do produto
            TextBox2.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "codigo_prateleira");
            // ler o preço atacadista
            TextBox5.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "Preço_atacado");

            double valor = 0;
            double preco = 0;
            var diario = INI.lerINI("data/config.ini", "lucro", "diario");
            var mensal = INI.lerINI("data/config.ini", "lucro", "mensal");
            var soma = "";
            if (Operators.CompareString(diario, "", false) == 0)
                soma = Conversions.ToString(Conversions.ToDouble(mensal));
            else
            {
                soma = Conversions.ToString(Conversions.ToDouble(diario) + Conversions.ToDouble(mensal));
            }

            // permite a alteração do index do combobox e faz um calculo de preço
            for (int i = 0; i < ComboBox1.Items.Count; i++)
            {
                ComboBox1.SelectedIndex = i;
                preco = preco + Conversions.ToDouble(TextBox4.Text);
                valor = valor + (Conversions.ToDouble(TextBox1.Text) * Conversions.ToDouble(TextBox5.Text) - Conversions.ToDouble(TextBox4.Text));
            }

            ComboBox1.SelectedIndex = 0;
            Label9.Text = $"Lucro total: {Conversions.ToString(valor - valor * 2)} R$";
            Label6.Text = $"Existe {Conversions.ToString(preco)} R$ em produtos";
            if (Operators.CompareString(diario, "", false) == 0)
                diario = Conversions.ToString(0);
            Label11.Text = "lucro Diario : " + diario + "R$";
            Label10.Text = "Lucro Mensal : " + soma + "R$";
            return result;
        }

        // Ler e separar o conteudo do site
        private string RetornaDocumentText(string url)
        {
            string result = default;
            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                result = string.Empty;
            else
            {
                try
                {
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                    WebResponse response = httpWebRequest.GetResponse();
                    StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.Default);
                    result = streamReader.ReadToEnd();
                }
                catch (Exception)
                {
                    Interaction.MsgBox("111", MsgBoxStyle.OkOnly);
                }
            }

            return result;
        }

        public object atualizar()
        {
            object result = default;
            return result;
        }

        public object versao()
        {
            object result = default;
            try
            {
                var wc = new WebClient();
                var servidor = Environment.GetEnvironmentVariable("ATUALIZACAO_URL") ?? "https://updates.example/";
                var sURL = servidor + "programa/master/versao.txt";
                var versaoServidor = wc.DownloadString(sURL);
                wc.Dispose();
                var versaoAtual = "0.7";
                if (new Version(versaoAtual) < new Version(versaoServidor.Trim()))
                {
                    if (MessageBox.Show("Um novo update está disponivel!\r\nVocê quer atualizar?", "Atualizador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        My.MyProject.Computer.Network.DownloadFile(servidor + "SeuArquivo.exe", Application.StartupPath + "/Atualizado/Programa Atualizado");
                        Interaction.MsgBox("The update has been downloaded!\r\nO aplicativo será fechado.", MsgBoxStyle.OkOnly);
                        ProjectData.EndApp();
                    }
                    else
                    {
                    }
                }
                else 
                {
                    Interaction.MsgBox("O programa ja está atualizado", MsgBoxStyle.OkOnly);
                }
            }
            catch (Exception ex)
            {
                // sem conexão com o servidor de atualização o programa segue
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }

            return result;
        }

        // ao abrir o forms1 ele começa o update e a atualização dos campos
        private void Form1_Load(object sender, EventArgs e)
        {
            versao();
            obter();
        }

        // botão que abre o forms para adicionar produtos
        private void Button1_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form2.Show();
        }

        // botão para atualizar os campos
        private void Button2_Click(object sender, EventArgs e)
        {
            ComboBox1.Items.Clear();
            obter();
        }

        // para permitir o usuario trocar para outro item do combobox
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // quantidade
                TextBox1.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "quantidade");
                // valor produto
                TextBox3.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "valor");
                // valor total do produto
                TextBox4.Text = Conversions.ToString(Operators.MultiplyObject(Conversions.ToDouble(TextBox3.Text), Conversion.Int(TextBox1.Text)));
                // codigo de prateleira do produto
                TextBox2.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "codigo_prateleira");
                // Preço do produto de atacado
                TextBox5.Text = INI.lerINI("data/config.ini", Conversions.ToString(ComboBox1.SelectedItem), "Preço_atacado");
                var lucro = Conversions.ToDouble(TextBox1.Text) * Conversions.ToDouble(TextBox5.Text) - Conversions.ToDouble(TextBox4.Text);
                Label7.Text = "Lucro por produto: " + Conversions.ToString(lucro - lucro * 2) + " R$";
            }
            catch (Exception)
            {
            }
        }

        // botão que abre o forms para vender produtos
        private void Button3_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form3.ShowDialog();
        }

        // botão da duvida
        private void Button5_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form4.ShowDialog();
        }

        // botão que abre o forms para adicionar mais quantidade do produto
        private void Button4_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form5.ShowDialog();
        }
        // botão que abre o arquivo de relatorios
        private void Button6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("data/Relatorios.txt");
        }

        // ao fechar o forms1 o programa é encerrado
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

        // botão para somar os campos diario em mensal
        private void Button7_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Tem certeza que deseja finalizar o dia AGORA? O lucro diario vai ser somado com o lucro mensal e vai ser limpo para o dia seguinte", " Tem certeza?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // ler os campos de insert diario e mensal
                var diario = INI.lerINI("data/config.ini", "lucro", "diario");
                var mensal = INI.lerINI("data/config.ini", "lucro", "mensal");
                if (Operators.CompareString(diario, "", false) == 0)
                    diario = Conversions.ToString(0);
                var mes = DateAndTime.MonthName(DateTime.Now.Month, Abbreviate: true);
                var ano = DateTime.Now.Year;
                var dia = DateTime.Now.Day;
                var secaoDoMes = Conversions.ToString(ano) + " " + mes;
                // converter diario + mensal
                var soma = Conversions.ToDouble(diario) + Conversions.ToDouble(mensal);
                // apagar informação para o dia de amanhã
                INI.escreveINI("data/config.ini", "lucro", "mensal", Conversions.ToString(soma));
                INI.escreveINI("data/config.ini", "lucro", "diario", "");
                INI.escreveINI("data/relatorio de lucros.ini", secaoDoMes, "total", Conversions.ToString(soma));
                INI.escreveINI("data/relatorio de lucros.ini", secaoDoMes, Conversions.ToString(dia), diario);
                Button2.PerformClick();

                // gera um relatorio diario
                if (File.Exists("data/Relatorios.txt"))
                {
                    StreamWriter sw = My.MyProject.Computer.FileSystem.OpenTextFileWriter("data/Relatorios.txt", true);
                    sw.WriteLine("Dia encerrado com " + diario + " de lucro " + Conversions.ToString(DateTime.Now));
                    sw.Close();
                }
            }
            else if (dialogResult == DialogResult.No)
            {
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            var hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            // habilita o finalizar dia depois das 13:00
            if (Operators.CompareString(hora, "13:00", false) > 0)
                Button7.Enabled = true;
        }

        private void GroupBox2_Enter(object sender, EventArgs e)
        {
        }
    }
}
