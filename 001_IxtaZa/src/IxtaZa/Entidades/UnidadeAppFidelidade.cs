using IxtaZa.Negocio;
using System.Drawing;

namespace IxtaZa.Entidades
{
    public class UnidadeAppFidelidade
    {
        public long Id { get; set; }

        /// <summary>
        /// Propriedade que contem o Endereço da Unidade.
        /// </summary>
        public string Endereco { get; set; }

        /// <summary>
        /// Propriedade que contem a Razão Social da Unidade.
        /// </summary>
        public string RazaoSocial { get; set; }

        /// <summary>
        /// Propriedade que contem o Bairro da Unidade.
        /// </summary>
        public string Bairro { get; set; }

        /// <summary>
        /// Propriedade que contem o CEP da Unidade.
        /// </summary>
        public string Cep { get; set; }

        /// <summary>
        /// Propriedade que contem o indicador de Posto (se a unidade vende combustível.
        /// </summary>
        public bool Posto { get; set; }

        /// <summary>
        /// Propriedade que contem a Cidade da Unidade.
        /// </summary>
        public string Cidade { get; set; }

        /// <summary>
        /// Propriedade que contem o Telefone da Unidade.
        /// </summary>
        public string Telefone { get; set; }

        /// <summary>
        /// Propriedade que contem o Email da Unidade.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Propriedade que contem o Complemento da Unidade.
        /// </summary>
        public string Complemento { get; set; }

        /// <summary>
        /// Propriedade que contem a Longitude e Latitude da Unidade para marcação e redirecionamento para o Google Maps do APP.
        /// </summary>
        public string LongitudeLatitude { get; set; }

        /// <summary>
        /// Propriedade que informa se deve exibir o email da unidade.
        /// </summary>
        public bool ExibirEmail
        {
            get { return !string.IsNullOrWhiteSpace(Email); }
        }

        /// <summary>
        /// Propriedade que informa se tem Telefone para apresentar no APP.
        /// </summary>
        public bool ExibirTelefone
        {
            get
            {
                return !string.IsNullOrWhiteSpace(FuncoesFormatacao.RetornarSomenteNumeros(Telefone));
            }
        }

        /// <summary>
        /// Propriedade que informa se tem informação da Longitude e Latitude no aplicativo.
        /// </summary>
        public bool ExibirMapa
        {
            get
            {
                return !string.IsNullOrWhiteSpace(FuncoesFormatacao.RetornarSomenteNumeros(LongitudeLatitude));
            }
        }


        /// <summary>
        /// Propriedade que contem a cor 1 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Color Cor1
        {
            get { return App.Cor1; }
        }

        /// <summary>
        /// Propriedade que contem a cor 2 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Color Cor2
        {
            get { return App.Cor2; }
        }

        /// <summary>
        /// Propriedade que contem a cor 3 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Color Cor3
        {
            get { return App.Cor3; }
        }

        /// <summary>
        /// Propriedade que contem a cor 4 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Color Cor4
        {
            get { return App.Cor4; }
        }
    }
}
