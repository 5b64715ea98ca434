// Stand-in for the central service, each station's loyalty API and the CEP service (see ServidorStub.cs).
//
//   dotnet run --project stubs/Servidor -- [--porta 8765] [--dados PASTA]
//
// --porta: the port on 127.0.0.1 (default 8765; 0 picks a free one).
// --dados: the data folder, read and written in place (files missing from it are copied from the
//          program's own dados/). Without it the program works on a copy in
//          $TMPDIR/ixtaza-servidor, kept between runs, so the tracked files are never modified.
// It prints one line with the addresses it serves (also the answer to GET /), then the activation
// codes and new passwords as it sends them, and runs until it is killed (Ctrl+C, SIGTERM; standard
// input is not read). `dotnet run` does not pass SIGTERM on to it: to stop it from a script, run
// bin/Debug/net10.0/Servidor (or `dotnet Servidor.dll`) and kill that process.

using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;

namespace Servidor
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var porta = 8765;
            string pastaDados = null;

            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--porta" when i + 1 < args.Length && int.TryParse(args[i + 1], out var valor):
                        porta = valor;
                        i++;
                        break;
                    case "--dados" when i + 1 < args.Length:
                        pastaDados = args[++i];
                        break;
                    default:
                        Console.Error.WriteLine("Uso: Servidor [--porta 8765] [--dados PASTA]");
                        return 2;
                }
            }

            pastaDados ??= Path.Combine(Path.GetTempPath(), "ixtaza-servidor");

            ServidorStub servidor;

            try
            {
                servidor = ServidorStub.Iniciar(porta, pastaDados);
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is IOException)
            {
                Console.Error.WriteLine($"Não foi possível iniciar na porta {porta}: {ex.Message}");
                return 1;
            }

            using (var encerrar = new ManualResetEventSlim())
            using (servidor)
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, contexto => { contexto.Cancel = true; encerrar.Set(); }))
            using (PosixSignalRegistration.Create(PosixSignal.SIGINT, contexto => { contexto.Cancel = true; encerrar.Set(); }))
            {
                Console.Write(servidor.Descricao());
                encerrar.Wait();
            }

            return 0;
        }
    }
}
