namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade responsável por guardar os dados de uma cidade.
    /// </summary>
    public class Cidade
    {
        /// <summary>
        /// Código IBGE da cidade.
        /// </summary>
        public string CodigoIbge { get; set; }

        /// <summary>
        /// Nome da cidade, em maiúsculas.
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Sigla do estado, em maiúsculas.
        /// </summary>
        public string UF { get; set; }

        /// <summary>
        /// Nome e estado como são exibidos: "NOME - UF".
        /// </summary>
        public string NomeExibicao => $"{Nome} - {UF}";
    }
}
