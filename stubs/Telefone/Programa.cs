// Stands in for the phone in the hand: starts the console phone with the options given, prints the first
// screen, then runs one command a line from standard input (a script can be piped) until sair or the end.
using System;
using System.Text;

namespace TelefoneConsole
{
    static class Programa
    {
        const string Uso =
            "Uso: Telefone [--dados PASTA] [--central URL] [--cep URL] [--altura N] [--largura N] [--quieto MS] [--limite S]\n" +
            "  --dados    pasta de dados do telefone (o arquivo SQLite); padrão: {0}\n" +
            "  --central  endereço do serviço central (IContratoSoldaDor)\n" +
            "  --cep      endereço do serviço de CEP\n" +
            "  --altura, --largura  tela em pixels (1280 por 720)\n" +
            "  --quieto   quanto tempo o app fica quieto para contar como parado, em ms (250)\n" +
            "  --limite   a espera mais longa por isso, em segundos (30)\n" +
            "Comandos, um por linha:\n";

        static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Console.InputEncoding = new UTF8Encoding(false);
            string pastaDados = null, central = null, cep = null;
            int altura = 1280, largura = 720;
            int? quieto = null, limite = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string Valor()
                    {
                        if (i + 1 >= args.Length)
                        {
                            throw new ArgumentException("falta o valor de " + args[i]);
                        }
                        return args[++i];
                    }
                    switch (args[i])
                    {
                        case "--dados":
                            pastaDados = Valor();
                            break;
                        case "--central":
                            central = Valor();
                            break;
                        case "--cep":
                            cep = Valor();
                            break;
                        case "--altura":
                            altura = int.Parse(Valor());
                            break;
                        case "--largura":
                            largura = int.Parse(Valor());
                            break;
                        case "--quieto":
                            quieto = int.Parse(Valor());
                            break;
                        case "--limite":
                            limite = int.Parse(Valor());
                            break;
                        case "--ajuda":
                        case "-h":
                        case "--help":
                            Console.Write(string.Format(Uso, Telefone.PastaPadrao) + string.Join("\n", Telefone.Comandos) + "\n");
                            return 0;
                        default:
                            throw new ArgumentException("opção desconhecida: " + args[i]);
                    }
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.Write(string.Format(Uso, Telefone.PastaPadrao));
                return 2;
            }

            AppDomain.CurrentDomain.UnhandledException += (s, e) => Console.Error.WriteLine("Erro fatal: " + e.ExceptionObject);
            bool roteiro = Console.IsInputRedirected;
            using (var telefone = new Telefone(pastaDados, central, cep, altura, largura))
            {
                if (quieto.HasValue)
                {
                    telefone.TempoQuieto = TimeSpan.FromMilliseconds(quieto.Value);
                }
                if (limite.HasValue)
                {
                    telefone.TempoLimite = TimeSpan.FromSeconds(limite.Value);
                }
                Console.Write(telefone.Executar("tela"));
                string linha;
                while (!telefone.Encerrado && (linha = Console.ReadLine()) != null)
                {
                    if (roteiro && linha.Trim().Length > 0)
                    {
                        // A piped script: each command is echoed before what it printed, its comments as they are.
                        Console.WriteLine(linha.Trim().StartsWith("#") ? linha.Trim() : "> " + linha.Trim());
                    }
                    Console.Write(telefone.Executar(linha));
                    Console.Out.Flush();
                }
            }
            return 0;
        }
    }
}
