/*
 * Gives each test a private working folder holding a copy of the shipped data files, plus a local
 * HTTP server that answers every request with the version in Versao. All forms live on one shared
 * STA thread. Rodar posts a test body to that thread and starts a timer; whenever a modal window
 * appears, the timer logs its text in Mensagens and applies the next reply queued by Responder,
 * closing the window if none is left. Because the folder, the current directory and the
 * environment variable are process-wide, tests run one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Controle_de_estoque.Tests
{
    // cada teste: uma cópia dos dados que o programa traz como pasta de trabalho, um servidor de atualização local
    // e as janelas do programa numa só thread STA, que um timer responde como o usuário
    public abstract class Ambiente : IDisposable
    {
        /// <summary>
        /// Static, so every test in the run feeds the single UI thread started below.
        /// </summary>
        private static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();
        private readonly HttpListener servidor = new HttpListener();
        private readonly Queue<Action<Form>> respostas = new Queue<Action<Form>>();
        private readonly string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly List<string> Mensagens = new List<string>();
        protected string Versao = "0.7";

        static Ambiente()
        {
            var tela = new Thread(() =>
            {
                // Exceptions from event handlers then reach Rodar's catch instead of showing the
                // WinForms error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var acao in fila.GetConsumingEnumerable())
                    acao();
            }) { IsBackground = true };
            tela.SetApartmentState(ApartmentState.STA);
            tela.Start();
        }

        protected Ambiente()
        {
            Directory.CreateDirectory(Path.Combine(pasta, "data"));
            foreach (var arquivo in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(arquivo, Path.Combine(pasta, "data", Path.GetFileName(arquivo)));
            // The forms open relative paths such as data/config.ini, so they hit this copy.
            Directory.SetCurrentDirectory(pasta);

            // Port 0 lets the system pick a free port, which is released at once so HttpListener
            // can take it.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            var endereco = $"http://127.0.0.1:{((IPEndPoint)livre.LocalEndpoint).Port}/";
            livre.Stop();
            servidor.Prefixes.Add(endereco);
            servidor.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    var pedido = servidor.GetContext();
                    var corpo = Encoding.UTF8.GetBytes(Versao);
                    pedido.Response.OutputStream.Write(corpo, 0, corpo.Length);
                    pedido.Response.Close();
                }
            });
            // One test replaces this address with a closed port to make the update check fail.
            Environment.SetEnvironmentVariable("ATUALIZACAO_URL", endereco);
        }

        public void Dispose()
        {
            // Forms belong to the UI thread, so they are disposed there.
            Rodar(() =>
            {
                foreach (var janela in Application.OpenForms.Cast<Form>().ToList())
                    janela.Dispose();
            });
            servidor.Close();
            // Leaves the folder before deleting it, since the folder is still the current
            // directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(pasta, true);
        }

        // o que o usuário responde, pela ordem, a cada janela modal (mensagem ou form) que o programa abre
        protected void Responder(params Action<Form>[] novas)
        {
            foreach (var resposta in novas)
                respostas.Enqueue(resposta);
        }

        /// <summary>
        /// Takes the first button whose text matches exactly, such as a message box's OK, Yes or
        /// No.
        /// </summary>
        protected static Action<Form> Clicar(string botao) =>
            janela => janela.Controls.OfType<Button>().First(b => b.Text == botao).PerformClick();

        // escolhe o produto e a quantidade em Form3 ou Form5, clica no botão e fecha a janela
        protected static Action<Form> Preencher(int produto, string quantidade) => janela =>
        {
            ((ComboBox)janela.Controls["ComboBox1"]).SelectedIndex = produto;
            janela.Controls["TextBox1"].Text = quantidade;
            ((Button)janela.Controls["Button1"]).PerformClick();
            // The sell and add windows stay open after their button, so closing them lets their
            // ShowDialog return.
            janela.Close();
        };

        protected static Form1 Abrir()
        {
            // Show is not modal, but dialogs raised while the dashboard loads run their own
            // message loop, so the timer answers them before Abrir returns.
            My.MyProject.Forms.Form1.Show();
            return My.MyProject.Forms.Form1;
        }

        // roda o corpo na thread das janelas; a cada janela modal nova o timer guarda o texto e passa a próxima resposta
        protected void Rodar(Action corpo)
        {
            Exception erro = null;
            var feito = new ManualResetEventSlim();
            fila.Add(() =>
            {
                var respondendo = new HashSet<Form>();
                // The timer ticks only while this thread pumps messages, that is, inside a modal
                // dialog or DoEvents, since corpo itself runs here.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Where(respondendo.Add) passes only windows not already awaiting a reply, so
                    // each showing gets one answer; ToList takes a snapshot of OpenForms before
                    // replies can change it.
                    foreach (var janela in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList().Where(respondendo.Add))
                    {
                        var texto = janela.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // A window with a private msgbox_text field records that message text; any
                        // other window records its title.
                        Mensagens.Add(texto != null ? (string)texto.GetValue(janela) : janela.Text);
                        var resposta = respostas.Count > 0 ? respostas.Dequeue() : j => j.Close();
                        // Deferred, so the reply runs after the tick returns rather than inside
                        // the timer handler.
                        janela.BeginInvoke(new Action(() =>
                        {
                            resposta(janela);
                            // Removed afterwards so that a reused form shown again, such as the
                            // Vender window, gets answered again.
                            respondendo.Remove(janela);
                        }));
                    }
                };
                timer.Start();
                try
                {
                    corpo();
                }
                catch (Exception e)
                {
                    erro = e;
                }
                finally
                {
                    timer.Dispose();
                    // Set in finally, so the waiting thread is always released, even when corpo
                    // throws.
                    feito.Set();
                }
            });
            if (!feito.Wait(TimeSpan.FromMinutes(1)))
                throw new TimeoutException("uma janela ficou sem resposta");
            // Rethrown on the test thread with the original stack trace kept.
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }
    }
}
