using System;
using System.IO;
using Servidor;
using TelefoneConsole;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxtaZa.Tests
{
    /// <summary>
    /// O app como a partida o monta: os serviços substitutos num porto livre e o telefone de console,
    /// com um arquivo SQLite novo. Um por teste; Forms só admite um telefone por vez.
    /// </summary>
    public sealed class Ambiente : IDisposable
    {
        public ServidorStub Servidor { get; }
        public Telefone Telefone { get; private set; }
        public string PastaTelefone { get; } = Path.Combine(Path.GetTempPath(), "IxtaZa-Tests-" + Guid.NewGuid().ToString("N"));

        public Ambiente(bool ligarTelefone = true)
        {
            Plugin.AzurePushNotification.CrossAzurePushNotification.Current = new Plugin.AzurePushNotification.AzurePushNotificationManager();
            Servidor = ServidorStub.Iniciar(0);
            Servidor.Saida = TextWriter.Null;
            if (ligarTelefone)
                Ligar();
        }

        /// <summary>Liga o telefone (de novo), como uma nova partida do app com os mesmos dados.</summary>
        public string Ligar()
        {
            Telefone?.Dispose();
            // Uma nova partida é um novo processo: nada do estado estático do App sobra da anterior.
            typeof(App).GetProperty(nameof(App.ConfiguracaoLogin)).SetValue(null, null);
            App.HorarioSolicitadoRecuperacaoSenha = null;
            Telefone = new Telefone(PastaTelefone, Servidor.EnderecoCentral, Servidor.EnderecoCep);
            return Telefone.Executar("tela");
        }

        public string Executar(params string[] comandos)
        {
            string tela = null;
            foreach (var comando in comandos)
                tela = Telefone.Executar(comando);
            return tela;
        }

        /// <summary>Escolhe o posto pelo código e entra com e-mail e senha.</summary>
        public string Entrar(string email = "ana.souza@exemplo.com.br", string senha = "senha123", string alias = "ARAU")
        {
            return Executar($"digitar InformeCodigoEntry {alias}", $"digitar EmailEntry {email}", $"digitar SenhaEntry {senha}", "tocar Entrar");
        }

        public void Dispose()
        {
            Telefone?.Dispose();
            Servidor.Dispose();
            try { Directory.Delete(PastaTelefone, true); } catch (IOException) { }
        }
    }
}
