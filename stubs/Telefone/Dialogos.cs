// Stands in for the Android renderer's dialogs: Forms sends each alert, action sheet and prompt of a
// page through MessagingCenter ("Xamarin.SendAlert", "Xamarin.SendActionSheet", "Xamarin.SendPrompt");
// they are kept open here until the responder command answers them. An alert with one button is
// printed and closed at once, as if its button had been tapped.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TelefoneConsole
{
    /// <summary>One open alert, action sheet or prompt.</summary>
    public sealed class Dialogo
    {
        readonly Action<string, string> _responder;

        internal Dialogo(string tipo, string titulo, string mensagem, string campo, IReadOnlyList<string> botoes, Action<string, string> responder)
        {
            Tipo = tipo;
            Titulo = titulo;
            Mensagem = mensagem;
            Campo = campo;
            Botoes = botoes;
            _responder = responder;
        }

        /// <summary>"Alerta", "Opções" (action sheet) or "Pergunta" (prompt).</summary>
        public string Tipo { get; }

        public string Titulo { get; }

        public string Mensagem { get; }

        /// <summary>The prompt's input (its placeholder), or null.</summary>
        public string Campo { get; }

        public IReadOnlyList<string> Botoes { get; }

        /// <summary>The page that asked.</summary>
        public Page Pagina { get; internal set; }

        internal void Responder(string botao, string texto)
        {
            _responder(botao, texto);
        }

        /// <summary>One line: type, title, message, the prompt's field and the buttons.</summary>
        public override string ToString()
        {
            var partes = new List<string>();
            if (!string.IsNullOrEmpty(Titulo))
            {
                partes.Add(Titulo);
            }
            if (!string.IsNullOrEmpty(Mensagem))
            {
                partes.Add(Mensagem);
            }
            if (Campo != null)
            {
                partes.Add("campo «" + Campo + "»");
            }
            partes.Add(string.Join(" ", Botoes.Select(b => "[" + b + "]")));
            return Tipo + ": " + string.Join(" | ", partes);
        }
    }

    /// <summary>The dialogs that the pages opened and nobody answered yet.</summary>
    sealed class Dialogos : IDisposable
    {
        readonly LacoPrincipal _laco;
        readonly Action<string> _escrever;
        readonly List<Dialogo> _abertos = new List<Dialogo>();

        public Dialogos(LacoPrincipal laco, Action<string> escrever)
        {
            _laco = laco;
            _escrever = escrever;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, Alerta);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, Opcoes);
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, Pergunta);
        }

        /// <summary>Open dialogs, oldest first (the last one is on top).</summary>
        public IReadOnlyList<Dialogo> Abertos
        {
            get
            {
                lock (_abertos)
                {
                    return _abertos.ToList();
                }
            }
        }

        void Alerta(Page pagina, AlertArguments argumentos)
        {
            var botoes = new List<string>();
            if (argumentos.Accept != null)
            {
                botoes.Add(argumentos.Accept);
            }
            if (argumentos.Cancel != null)
            {
                botoes.Add(argumentos.Cancel);
            }
            Dialogo dialogo = null;
            dialogo = new Dialogo("Alerta", argumentos.Title, argumentos.Message, null, botoes, (botao, texto) =>
            {
                Fechar(dialogo);
                argumentos.SetResult(argumentos.Accept != null && botao == argumentos.Accept);
            });
            dialogo.Pagina = pagina;
            if (botoes.Count <= 1)
            {
                // One button: it is shown and tapped; the page goes on after its await.
                _escrever(dialogo + " (fechado)");
                _laco.Post(_ => argumentos.SetResult(false), null);
                return;
            }
            Abrir(dialogo);
        }

        void Opcoes(Page pagina, ActionSheetArguments argumentos)
        {
            var botoes = new List<string>();
            if (argumentos.Buttons != null)
            {
                botoes.AddRange(argumentos.Buttons.Where(b => b != null));
            }
            if (argumentos.Destruction != null)
            {
                botoes.Add(argumentos.Destruction);
            }
            if (argumentos.Cancel != null)
            {
                botoes.Add(argumentos.Cancel);
            }
            Dialogo dialogo = null;
            dialogo = new Dialogo("Opções", argumentos.Title, null, null, botoes, (botao, texto) =>
            {
                Fechar(dialogo);
                argumentos.SetResult(botao);
            });
            dialogo.Pagina = pagina;
            Abrir(dialogo);
        }

        void Pergunta(Page pagina, PromptArguments argumentos)
        {
            var botoes = new List<string>();
            if (argumentos.Accept != null)
            {
                botoes.Add(argumentos.Accept);
            }
            if (argumentos.Cancel != null)
            {
                botoes.Add(argumentos.Cancel);
            }
            Dialogo dialogo = null;
            dialogo = new Dialogo("Pergunta", argumentos.Title, argumentos.Message, argumentos.Placeholder ?? "", botoes, (botao, texto) =>
            {
                Fechar(dialogo);
                if (argumentos.Accept != null && botao == argumentos.Accept)
                {
                    texto = texto ?? argumentos.InitialValue ?? "";
                    if (argumentos.MaxLength >= 0 && texto.Length > argumentos.MaxLength)
                    {
                        texto = texto.Substring(0, argumentos.MaxLength);
                    }
                    argumentos.SetResult(texto);
                }
                else
                {
                    argumentos.SetResult(null);
                }
            });
            dialogo.Pagina = pagina;
            Abrir(dialogo);
        }

        void Abrir(Dialogo dialogo)
        {
            lock (_abertos)
            {
                _abertos.Add(dialogo);
            }
        }

        void Fechar(Dialogo dialogo)
        {
            lock (_abertos)
            {
                _abertos.Remove(dialogo);
            }
        }

        /// <summary>
        /// Answers the top dialog that has a button that <paramref name="resposta"/> starts with (the longest
        /// such button); what follows the button is the prompt's text. Returns an error text, or null.
        /// </summary>
        public string Responder(string resposta)
        {
            var abertos = Abertos;
            if (abertos.Count == 0)
            {
                return "Nenhum alerta, opção ou pergunta aberto.";
            }
            resposta = (resposta ?? "").Trim();
            for (int i = abertos.Count - 1; i >= 0; i--)
            {
                var dialogo = abertos[i];
                var botao = Texto.EscolherPrefixo(dialogo.Botoes, resposta, out string resto);
                if (botao != null)
                {
                    dialogo.Responder(botao, dialogo.Campo != null ? Texto.SemAspas(resto) : null);
                    return null;
                }
            }
            int numero;
            if (int.TryParse(resposta, out numero))
            {
                var topo = abertos[abertos.Count - 1];
                if (numero >= 1 && numero <= topo.Botoes.Count)
                {
                    topo.Responder(topo.Botoes[numero - 1], null);
                    return null;
                }
            }
            return "Botão não encontrado: " + resposta + " (há " + string.Join(" ", abertos[abertos.Count - 1].Botoes.Select(b => "[" + b + "]")) + ")";
        }

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
        }
    }
}
