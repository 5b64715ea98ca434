using System.Collections.Generic;
using System.IO;
using IxtaZa.Entidades;

namespace IxtaZa.Negocio
{
    /// <summary>
    /// Classe negócio responsável pelas cidades atendidas, lidas do arquivo Dados/Cidades.txt que vai dentro do App.
    /// </summary>
    public static class CidadeNegocio
    {
        private static List<Cidade> _cidades;

        /// <summary>
        /// Carrega as cidades do arquivo: uma por linha, "código IBGE;NOME;UF".
        /// </summary>
        public static IEnumerable<Cidade> CarregarTodasCidades()
        {
            if (_cidades == null)
            {
                var cidades = new List<Cidade>();
                using (var leitor = new StreamReader(typeof(CidadeNegocio).Assembly.GetManifestResourceStream("IxtaZa.Dados.Cidades.txt")))
                {
                    string linha;
                    while ((linha = leitor.ReadLine()) != null)
                    {
                        var campos = linha.Split(';');
                        if (campos.Length == 3)
                            cidades.Add(new Cidade { CodigoIbge = campos[0], Nome = campos[1], UF = campos[2] });
                    }
                }
                _cidades = cidades;
            }
            return _cidades;
        }
    }
}
