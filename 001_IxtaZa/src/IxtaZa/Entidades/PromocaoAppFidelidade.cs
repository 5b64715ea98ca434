namespace IxtaZa.Entidades
{
    public class PromocaoAppFidelidade
    {
        /// <summary>
        /// Propriedade que contem o preço promocional do produto.
        /// </summary>
        public string PrecoPromocional { get; set; }

        /// <summary>
        /// Propriedade que contem o preço normal do produto.
        /// </summary>
        public decimal PrecoNormal { get; set; }

        /// <summary>
        /// Propriedade que contem a descrição da promoção.
        /// </summary>
        public string DescricaoPromocao { get; set; }

        /// <summary>
        /// Propriedade que contem o nome do produto.
        /// </summary>
        public string Produto { get; set; }

        /// <summary>
        /// Propriedade que contem a imagem do produto codificado em string.
        /// </summary>
        public string Imagem { get; set; }
    }
}
