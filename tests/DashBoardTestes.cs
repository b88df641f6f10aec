/*
 * Drives the dashboard (Form1) end to end on the shared UI thread. It checks what the dashboard
 * shows after loading the copied data, after edits to data/config.ini, under different
 * update-server answers, and when the day is closed at different local hours. Expected figures
 * come from the shipped data: Arroz has 10 units sold at 25 and bought at 20, and Feijão has 5
 * units at 8 and 6.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Xunit;

namespace Controle_de_estoque.Tests
{
    // os trabalhos do DashBoard (Form1), pelo programa como ele se junta
    public class DashBoardTestes : Ambiente
    {
        [Fact]
        public void Inicio_mostra_os_produtos_e_os_totais_dos_dados() => Rodar(() =>
        {
            Responder(Clicar("OK"));
            var dashboard = Abrir();

            Assert.Equal(new[] { "O programa ja está atualizado" }, Mensagens);
            Assert.Equal(new object[] { "Arroz", "Feijão" }, dashboard.ComboBox1.Items.Cast<object>());
            Assert.Equal("Arroz", dashboard.ComboBox1.Text);
            Assert.Equal("10", dashboard.TextBox1.Text);
            Assert.Equal("Existe 2 produtos cadastrados", dashboard.ToolStripStatusLabel1.Text);
            // 10 × 25 + 5 × 8 = 250 + 40 = 290.
            Assert.Equal("Existe 290 R$ em produtos", dashboard.Label6.Text);
            // 10 × (25 − 20) + 5 × (8 − 6) = 50 + 10 = 60.
            Assert.Equal("Lucro total: 60 R$", dashboard.Label9.Text);
            Assert.Equal("lucro Diario : 0R$", dashboard.Label11.Text);
        });

        [Fact]
        public void Inicio_sem_produtos_abre_o_DashBoard_e_o_Vender_vazios() => Rodar(() =>
        {
            File.WriteAllText("data/produtos.txt", "");
            // The second reply clicks the Vender window's own button with nothing selected, which
            // does nothing, and then closes the window.
            Responder(Clicar("OK"), janela => { Clicar("Vender")(janela); janela.Close(); });
            var dashboard = Abrir();
            dashboard.Button3.PerformClick();

            Assert.Equal("Existe 0 produtos cadastrados", dashboard.ToolStripStatusLabel1.Text);
            Assert.Equal(new[] { "O programa ja está atualizado", "Vender" }, Mensagens);
        });

        [Fact]
        public void Sem_servidor_de_atualizacao_avisa_e_abre_o_DashBoard() => Rodar(() =>
        {
            // Port 1 on loopback has no listener, so the check fails; exactly one message appears,
            // and it is not the up-to-date one.
            Environment.SetEnvironmentVariable("ATUALIZACAO_URL", "http://127.0.0.1:1/");
            Responder(Clicar("OK"));
            var dashboard = Abrir();

            Assert.DoesNotContain("O programa ja está atualizado", Mensagens.Single());
            Assert.Equal("Existe 290 R$ em produtos", dashboard.Label6.Text);
        });

        [Fact]
        public void Escolher_um_produto_mostra_seus_valores() => Rodar(() =>
        {
            INI.escreveINI("data/config.ini", "Arroz", "valor", Conversions.ToString(25.5));
            Responder(Clicar("OK"));
            var dashboard = Abrir();
            // 10 × 25.5 = 255; the product's profit is 10 × 5.5 = 55; the stock value is 255 + 40
            // = 295; the total profit is 55 + 10 = 65.
            Assert.Equal(new[] { "255", "Lucro por produto: 55 R$", "Existe 295 R$ em produtos", "Lucro total: 65 R$" },
                new[] { dashboard.TextBox4.Text, dashboard.Label7.Text, dashboard.Label6.Text, dashboard.Label9.Text });
            dashboard.ComboBox1.SelectedIndex = 1;

            Assert.Equal(new[] { "5", "8", "6", "40", "B2" },
                new[] { dashboard.TextBox1.Text, dashboard.TextBox3.Text, dashboard.TextBox5.Text, dashboard.TextBox4.Text, dashboard.TextBox2.Text });
            Assert.Equal("Lucro por produto: 10 R$", dashboard.Label7.Text);
        });

        [Fact]
        public void Versao_nova_pergunta_e_com_Nao_segue_sem_baixar() => Rodar(() =>
        {
            // Unlike the default 0.7, which yields the up-to-date message, this makes the
            // dashboard ask whether to update.
            Versao = "0.8";
            Responder(Clicar("No"));
            var dashboard = Abrir();

            Assert.Equal(new[] { "Um novo update está disponivel!\r\nVocê quer atualizar?" }, Mensagens);
            Assert.False(File.Exists(Application.StartupPath + "/Atualizado/Programa Atualizado"));
            Assert.Equal("Existe 2 produtos cadastrados", dashboard.ToolStripStatusLabel1.Text);
        });

        [Fact]
        public void Finalizar_dia_so_depois_das_13h_soma_o_diario_no_mensal_e_grava_os_relatorios() => Rodar(() =>
        {
            var lucro = Conversions.ToString(15.5);
            INI.escreveINI("data/config.ini", "lucro", "diario", lucro);
            // Replies in order: the update message, then Yes for each of the dialogs raised by the
            // two Button7 clicks.
            Responder(Clicar("OK"), Clicar("Yes"), Clicar("Yes"));
            var dashboard = Abrir();
            // Saved so that the machine's zone is restored even if an assertion fails.
            var fusoDaMaquina = Environment.GetEnvironmentVariable("TZ");
            try
            {
                MudarHora(9);
                // Timer1 enables Button7 only from 13:00 local time.
                Assert.False(dashboard.Button7.Enabled);
                MudarHora(14);
                Assert.True(dashboard.Button7.Enabled);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", fusoDaMaquina);
                // Clears the cached zone so that DateTime.Now follows the restored TZ again.
                TimeZoneInfo.ClearCachedData();
            }
            dashboard.Button7.PerformClick();

            Assert.Equal(lucro, INI.lerINI("data/config.ini", "lucro", "mensal"));
            Assert.Equal("", INI.lerINI("data/config.ini", "lucro", "diario"));
            var relatorio = File.ReadAllLines("data/relatorio de lucros.ini");
            Assert.Contains("total=" + lucro, relatorio);
            // The report key is the day of the month.
            Assert.Contains(DateTime.Now.Day + "=" + lucro, relatorio);
            Assert.StartsWith("Dia encerrado com " + lucro + " de lucro ", File.ReadAllLines("data/Relatorios.txt").Single());
            Assert.Equal("lucro Diario : 0R$", dashboard.Label11.Text);

            // de novo, sem vendas desde então: o diario vazio conta como 0
            dashboard.Button7.PerformClick();
            Assert.Equal(lucro, INI.lerINI("data/config.ini", "lucro", "mensal"));
            Assert.Equal("Lucro Mensal : " + lucro + "R$", dashboard.Label10.Text);
        });

        // põe o relógio local na hora dada (pelo fuso) e deixa o Timer1 bater
        private static void MudarHora(int hora)
        {
            // Offset that makes local time show the wanted hour, kept within −9..+14; with UTC 11
            // and hour 9, (−2 % 24 + 24) % 24 = 22, which is above 14, so it becomes −2.
            var fuso = ((hora - DateTime.UtcNow.Hour) % 24 + 24) % 24;
            if (fuso > 14)
                fuso -= 24;
            // Etc/GMT names invert the sign, so an offset of −2 becomes Etc/GMT+2, two hours
            // behind UTC.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (fuso > 0 ? "-" : "+") + Math.Abs(fuso));
            TimeZoneInfo.ClearCachedData();
            // Nothing else pumps this thread, so messages are processed for 3.5 s to let Timer1
            // tick under the new zone.
            for (var fim = DateTime.UtcNow.AddSeconds(3.5); DateTime.UtcNow < fim; Thread.Sleep(20))
                Application.DoEvents();
        }
    }
}
