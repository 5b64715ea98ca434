using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Partida, escolha do posto e saída do posto (jobs 1 a 5).
    /// </summary>
    public class PostoTests
    {
        [Fact]
        public void PartidaSemPostoMostraMainPage()
        {
            using (var ambiente = new Ambiente())
            {
                var tela = ambiente.Telefone.Tela();
                Assert.Contains("=== MainPage ===", tela);
                Assert.Contains("Informe o código do seu posto favorito!", tela);
            }
        }
    }
}
