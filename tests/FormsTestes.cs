/*
 * Drives the windows the dashboard opens through its buttons. It checks the files and dashboard
 * labels they change, and checks that refused input leaves data/config.ini and data/produtos.txt
 * unchanged. Form2 is used directly because it is not modal, while Form3, Form4 and Form5 are
 * answered through queued replies.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Controle_de_estoque.Tests
{
    // os forms que o DashBoard abre, pelos seus botões
    public class FormsTestes : Ambiente
    {
        [Fact]
        public void Form2_adiciona_um_produto_novo_e_edita_um_existente() => Rodar(() =>
        {
            Responder(Clicar("OK"));
            var dashboard = Abrir();
            dashboard.Button1.PerformClick();
            // Form2 opens without blocking, so the test fills in its fields directly.
            var form2 = My.MyProject.Forms.Form2;
            Assert.True(form2.Visible);

            form2.ComboBox1.Text = "Macarrão";
            form2.TextBox1.Text = "4";
            form2.TextBox2.Text = "7";
            form2.TextBox3.Text = "5";
            form2.TextBox4.Text = "C3";
            form2.Button1.PerformClick();
            // Saving clicks the dashboard's refresh, so the count already includes the new
            // product.
            Assert.Equal("Existe 3 produtos cadastrados", dashboard.ToolStripStatusLabel1.Text);
            dashboard.ComboBox1.SelectedIndex = 2;
            Assert.Equal(new[] { "Macarrão", "4", "7", "5", "C3" },
                new[] { dashboard.ComboBox1.Text, dashboard.TextBox1.Text, dashboard.TextBox3.Text, dashboard.TextBox5.Text, dashboard.TextBox2.Text });

            form2.ComboBox1.SelectedIndex = 0;
            // Picking index 0 loads Arroz's stored values into Form2's fields.
            Assert.Equal(new[] { "10", "25", "20", "A1" }, new[] { form2.TextBox1.Text, form2.TextBox2.Text, form2.TextBox3.Text, form2.TextBox4.Text });
            form2.TextBox1.Text = "12";
            form2.Button1.PerformClick();
            // Editing an existing name adds no line to the products file.
            Assert.Equal(new[] { "Arroz", "Feijão", "Macarrão" }, File.ReadAllLines("data/produtos.txt"));
            Assert.Equal("12", dashboard.TextBox1.Text);
        });

        [Fact]
        public void Form3_vende_baixando_o_estoque_e_somando_o_lucro_diario() => Rodar(() =>
        {
            // One Preencher per Vender window, in order: 2 Arroz, then 1 Feijão.
            Responder(Clicar("OK"), Preencher(0, "2"), Preencher(1, "1"));
            var dashboard = Abrir();
            dashboard.Button3.PerformClick();
            dashboard.Button3.PerformClick();

            Assert.Equal(new[] { "O programa ja está atualizado", "Vender", "Vender" }, Mensagens);
            Assert.Equal("8", INI.lerINI("data/config.ini", "Arroz", "quantidade"));
            Assert.Equal("4", INI.lerINI("data/config.ini", "Feijão", "quantidade"));
            // 2 × (25 − 20) + 1 × (8 − 6) = 10 + 2 = 12.
            Assert.Equal("12", INI.lerINI("data/config.ini", "lucro", "diario"));
            Assert.Equal("lucro Diario : 12R$", dashboard.Label11.Text);
        });

        [Fact]
        public void Form5_soma_a_quantidade_ao_estoque() => Rodar(() =>
        {
            Responder(Clicar("OK"), Preencher(1, "3"));
            var dashboard = Abrir();
            dashboard.Button4.PerformClick();

            Assert.Equal("8", INI.lerINI("data/config.ini", "Feijão", "quantidade"));
            // 250 for Arroz + 8 × 8 for Feijão = 314.
            Assert.Equal("Existe 314 R$ em produtos", dashboard.Label6.Text);
        });

        [Fact]
        public void Form4_mostra_a_ajuda() => Rodar(() =>
        {
            Responder(Clicar("OK"), janela => janela.Close());
            Abrir().Button5.PerformClick();

            Assert.Equal("Duvidas ou erros", Mensagens.Last());
            Assert.Contains("Finalizar Dia", My.MyProject.Forms.Form4.Label1.Text);
        });

        [Fact]
        public void Recusas_deixam_os_dados_como_estavam() => Rodar(() =>
        {
            // Replies in order: the update message, then Form2's empty-name and non-numeric-price
            // alerts, then a Preencher with 11 (over the stock), empty and x for the three
            // windows, each followed by OK for its alert.
            Responder(Clicar("OK"), Clicar("OK"), Clicar("OK"),
                Preencher(0, "11"), Clicar("OK"), Preencher(0, ""), Clicar("OK"),
                Preencher(0, "x"), Clicar("OK"));
            var dashboard = Abrir();
            var config = File.ReadAllText("data/config.ini");
            dashboard.Button1.PerformClick();
            var form2 = My.MyProject.Forms.Form2;
            // The combo text is still empty here, so this first save is refused for the missing
            // name.
            form2.TextBox1.Text = form2.TextBox2.Text = form2.TextBox3.Text = "1";
            form2.Button1.PerformClick();
            form2.ComboBox1.Text = "Macarrão";
            form2.TextBox2.Text = "caro";
            form2.Button1.PerformClick();
            dashboard.Button3.PerformClick();
            dashboard.Button3.PerformClick();
            dashboard.Button4.PerformClick();

            Assert.Equal(new[] { "O programa ja está atualizado", "Digite o nome do produto", "A quantidade e os preços devem ser números",
                "Vender", "Não há estoque suficiente: existe 10", "Vender", "Digite a quantidade vendida",
                "Adicionar quantidade", "Digite a quantidade a adicionar" }, Mensagens);
            Assert.Equal(config, File.ReadAllText("data/config.ini"));
            Assert.Equal(new[] { "Arroz", "Feijão" }, File.ReadAllLines("data/produtos.txt"));
        });
    }
}
