/*
 * Checks the display wrappers and entity properties behind the loyalty screen, plus the SQLite
 * visit counter, without starting a phone or a server. The constructor sets the pt-BR culture,
 * which gives comma decimals and day-first dates. xUnit builds one instance per test, so the
 * culture is set before each test. The counter test points App.StringConexaoSQlite at a new
 * temporary file and deletes that file at the end.
 */
using System;
using System.Globalization;
using System.IO;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using Xamarin.Forms;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Os textos e as regras das entidades que a tela de fidelidade mostra, e o contador de visitas.
    /// </summary>
    public class EntidadesTests
    {
        public EntidadesTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void CashbackItemViewDaSituacaoTextoEImagem()
        {
            var rebate = new RebateAppFidelidade { Codigo = "CB9", Valor = 7.8m, Emissao = new DateTime(2025, 3, 16, 18, 40, 0), Vencimento = new DateTime(2030, 6, 30) };
            var item = new CashbackItemView(rebate);
            // The same item is asserted again after Situacao changes, so the item reads the rebate
            // each time rather than keeping values from construction. Situacao 0 means available,
            // 1 means used and 2 means cancelled.
            Assert.Equal(("Disponível", "rebatedisponivel.png"), (item.Situacao, ((FileImageSource)item.Imagem).File));
            // 7.8 shows as "R$ 7,80", and dates show as dd/MM/yy.
            Assert.Equal(("R$ 7,80", "16/03/25", "30/06/30", "CB9"), (item.Valor, item.Emissao, item.Validade, item.Codigo));
            rebate.Situacao = 1;
            Assert.Equal(("Utilizado", "rebateutilizado.png"), (item.Situacao, ((FileImageSource)item.Imagem).File));
            rebate.Situacao = 2;
            Assert.Equal(("Cancelado", "rebatevencido.png"), (item.Situacao, ((FileImageSource)item.Imagem).File));
            // An unlisted state such as 7 also shows as cancelled, and a null code shows as an
            // empty string.
            rebate.Situacao = 7;
            rebate.Codigo = null;
            Assert.Equal(("Cancelado", "rebatevencido.png", ""), (item.Situacao, ((FileImageSource)item.Imagem).File, item.Codigo));
        }

        [Fact]
        public void HistoricoAbastecidaItemViewFormataOsValores()
        {
            var abastecida = new HistoricoAbastecidaAppFidelidade { Emissao = new DateTime(2025, 4, 1, 12, 5, 0), ValorTotal = 100m, Preco = 4.29m, Litragem = 23.31m, Economia = 2.5m };
            var item = new HistoricoAbastecidaItemView(abastecida);
            // Unit price and litres get three decimals (4.29 shows as "R$ 4,290", 23.31 as "23,310
            // LTs"), while money amounts get two.
            Assert.Equal(("R$ 100,00", "R$ 4,290", "23,310 LTs", "R$ 2,50"), (item.Valor, item.Preco, item.Litragem, item.Economia));
            // The short date is the day plus the abbreviated pt-BR month. The fuel name is empty
            // when it was never set.
            Assert.Equal(("01 abr.", "01/04/25 12:05", ""), (item.Emissao, item.EmissaoDataHora, item.Combustivel));
            Assert.True(item.TeveEconomia);
            // TeveEconomia is read from the entity, so a saving of zero turns it false on the same
            // item.
            abastecida.Economia = 0;
            Assert.False(item.TeveEconomia);
        }

        [Fact]
        public void PromocaoSemDescricaoMostraOPrecoNormal()
        {
            var promocao = new PromocaoAppFidelidade { Produto = "Etanol", PrecoNormal = 4.29m, PrecoPromocional = "R$ 3,99", DescricaoPromocao = "  ", Imagem = "iVBORw0KGgo=" };
            // A description of only spaces counts as none, and the text is then built from
            // PrecoNormal. Trim is applied because that built text may carry surrounding
            // whitespace.
            Assert.Equal("De R$ 4,29 por:", new PromocaoAppFidelidadeView(promocao).Detalhes.Trim());
            promocao.DescricaoPromocao = "Só às terças.";
            Assert.Equal("Só às terças.", new PromocaoAppFidelidadeView(promocao).Detalhes);
        }

        [Fact]
        public void UnidadeExibeSoOContatoQueTem()
        {
            // A blank e-mail, this phone text and missing coordinates each hide their own contact
            // line.
            var unidade = new UnidadeAppFidelidade { Email = " ", Telefone = "sem telefone", LongitudeLatitude = null };
            Assert.Equal((false, false, false), (unidade.ExibirEmail, unidade.ExibirTelefone, unidade.ExibirMapa));
            unidade = new UnidadeAppFidelidade { Email = "a@b.com", Telefone = "(41) 3322-1100", LongitudeLatitude = "-25.4284,-49.2733" };
            Assert.Equal((true, true, true), (unidade.ExibirEmail, unidade.ExibirTelefone, unidade.ExibirMapa));
        }

        [Fact]
        public void ContadorDeVisitasSoeEReinicia()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "IxtaZa-Tests-" + Guid.NewGuid().ToString("N") + ".db3");
            App.StringConexaoSQlite = arquivo;
            try
            {
                // Counting before any login exists creates no configuration.
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                Assert.Null(SqLiteNegocio.CarregarConfiguracaoLogin());

                SqLiteNegocio.SalvarDadosLogin(Guid.NewGuid().ToString("N"), "senha123", "", "ARAU");
                // The count is read after saving, so the asserts compare against it rather than
                // against a fixed start.
                var inicial = SqLiteNegocio.CarregarConfiguracaoLogin().NumeroAcessoNotificacoes;
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                // Each call with true adds one.
                Assert.Equal(inicial + 2, SqLiteNegocio.CarregarConfiguracaoLogin().NumeroAcessoNotificacoes);
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(false);
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                // A call with false sets the count to -50, and the next true brings it to -49.
                Assert.Equal(-49, SqLiteNegocio.CarregarConfiguracaoLogin().NumeroAcessoNotificacoes);
                // The in-memory App.ConfiguracaoLogin is updated together with the database.
                Assert.Equal(-49, App.ConfiguracaoLogin.NumeroAcessoNotificacoes);
            }
            finally
            {
                File.Delete(arquivo);
            }
        }
    }
}
