using IxtaZa.Entidades;
using CalnoRix;
using SQLite;
using System;

namespace IxtaZa.Negocio
{
    /// <summary>
    /// Classe negócio responsável pela manipulação (INSERT, UPDATE, SELECT ou DELETE) do Banco de Dados SQLite do App (Dentro do Device).
    /// </summary>
    public static class SqLiteNegocio
    {
        /// <summary>
        /// Método responsável por salvar os dados relacionados a configuração inicial do App.
        /// </summary>
        /// <param name="configuracaoApp">Objeto da configuração inicial.</param>
        public static void SalvarDadosConfiguracao(ConfiguracaoAppFidelidade configuracaoApp)
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoInicial>();

                var configuracaoExistente = conexaoSQLite.Find<ConfiguracaoInicial>(c => c.Id == 1);

                if(configuracaoExistente != null)
                {
                    conexaoSQLite.Delete<ConfiguracaoInicial>(configuracaoExistente.Id);
                }

                ConfiguracaoInicial configuracao = new ConfiguracaoInicial()
                {
                    Id = 1,
                    Alias = configuracaoApp.Alias,
                    Cor1 = configuracaoApp.Cor1,
                    Cor2 = configuracaoApp.Cor2,
                    Cor3 = configuracaoApp.Cor3,
                    Cor4 = configuracaoApp.Cor4,
                    EnderecoIp = configuracaoApp.EnderecoIp,
                    Imagem = configuracaoApp.Imagem,
                    NomeExibicao = configuracaoApp.NomeExibicao
                };

                conexaoSQLite.Insert(configuracao);
            }
        }

        /// <summary>
        /// Método responsável por salvar os dados relacionados ao login do cliente do App.
        /// </summary>
        /// <param name="email">Email do usuário do App para login.</param>
        /// <param name="senha">Senha do usuário do App para login.</param>
        /// <param name="loginSocial">Login Social (Google, Facebook ou Apple) do usuário do App para login.</param>
        /// <param name="alias">Alias do cliente de login do App.</param>
        public static void SalvarDadosLogin(string email, string senha, string loginSocial, string alias)
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                bool mesmoLogin = App.ConfiguracaoLogin != null && App.ConfiguracaoLogin.Alias == alias && App.ConfiguracaoLogin.Email == email;

                var loginExistente = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                if (loginExistente != null)
                {
                    conexaoSQLite.Delete<ConfiguracaoLogin>(loginExistente.Id);
                }
                ConfiguracaoLogin configuracaoLogin = new ConfiguracaoLogin()
                {
                    Id = 1,
                    Email = email,
                    LoginSocial = loginSocial,
                    Senha = senha,
                    Alias = alias,
                    DesabilitarNotificacao = mesmoLogin ? App.ConfiguracaoLogin?.DesabilitarNotificacao ?? false : false,
                    UltimaHoraLidoNotificacao = mesmoLogin ? App.ConfiguracaoLogin?.UltimaHoraLidoNotificacao : null,
                    NumeroAcessoNotificacoes = mesmoLogin ? App.ConfiguracaoLogin?.NumeroAcessoNotificacoes ?? 0 : 0
                };

                conexaoSQLite.Insert(configuracaoLogin);

                App.ConfiguracaoLogin = configuracaoLogin;
            }
        }

        public static void AlterarUltimaHoraLidoNotificacao()
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                var loginExistente = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                if (loginExistente != null)
                {
                    loginExistente.UltimaHoraLidoNotificacao = DateTime.Now;

                    conexaoSQLite.Update(loginExistente);

                    if (App.ConfiguracaoLogin == null)
                    {
                        App.ConfiguracaoLogin = loginExistente;
                    }
                    else
                    {
                        App.ConfiguracaoLogin.UltimaHoraLidoNotificacao = loginExistente.UltimaHoraLidoNotificacao;
                    }
                }
            }
        }

        public static void AlterarHabilitarDesabilitarNotificacao(bool desabilitar)
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                var loginExistente = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                if (loginExistente != null)
                {
                    loginExistente.DesabilitarNotificacao = desabilitar;

                    conexaoSQLite.Update(loginExistente);

                    if (App.ConfiguracaoLogin == null)
                    {
                        App.ConfiguracaoLogin = loginExistente;
                    }
                    else
                    {
                        App.ConfiguracaoLogin.DesabilitarNotificacao = desabilitar;
                    }
                }
            }
        }

        /// <summary>
        /// Método responsável por carregar os dados da configuração inicial do App.
        /// </summary>
        /// <returns>Retorna verdadeiro se carregou e falso se não.</returns>
        public static bool CarregarConfiguracao()
        {
            try
            {
                using (var conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
                {
                    conexaoSQLite.CreateTable<ConfiguracaoInicial>();

                    var configuracao = conexaoSQLite.Find<ConfiguracaoInicial>(c => c.Id == 1);

                    if (configuracao != null)
                    {
                        App.ConfiguracoesAppFidelidade = new ConfiguracaoAppFidelidade()
                        {
                            Alias = configuracao.Alias,
                            Cor1 = configuracao.Cor1,
                            Cor2 = configuracao.Cor2,
                            Cor3 = configuracao.Cor3,
                            Cor4 = configuracao.Cor4,
                            EnderecoIp = configuracao.EnderecoIp,
                            Imagem = configuracao.Imagem,
                            NomeExibicao = configuracao.NomeExibicao
                        };

                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Método responsável por carregar os dados da configuração de login que está salvo na base do Telefone do Cliente.
        /// </summary>
        /// <returns>Retorna a configuração de login que está salvo na base do Telefone do Cliente.</returns>
        public static ConfiguracaoLogin CarregarConfiguracaoLogin()
        {
            try
            {
                using (var conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
                {
                    conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                    var configuracao = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                    if (configuracao != null)
                    {
                        return configuracao;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Método responsável por remover os dados do login do cliente da base de dados SQLite do Telefone.
        /// </summary>
        public static void RemoverDadosLogin()
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                var loginExistente = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                if (loginExistente != null)
                {
                    conexaoSQLite.Delete<ConfiguracaoLogin>(loginExistente.Id);
                }
            }
        }

        /// <summary>
        /// Método responsável por remover a configuração inicial do App da base de dados SQLite do Telefone.
        /// </summary>
        public static void RemoverDadosConfiguracaoInicial()
        {
            using (SQLiteConnection conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoInicial>();

                var configuracaoExistente = conexaoSQLite.Find<ConfiguracaoInicial>(c => c.Id == 1);

                if (configuracaoExistente != null)
                {
                    conexaoSQLite.Delete<ConfiguracaoInicial>(configuracaoExistente.Id);
                }
            }
        }

        /// <summary>
        /// Método responsável por atualizar o Contador das Notificações do Usuário Logado do App.
        /// </summary>
        /// <param name="aumentarContador">Informar se é para aumentar o contador ou reiniciar</param>
        public static void AtualizarNumeroAcessosAsNotificacoes(bool aumentarContador)
        {
            using (var conexaoSQLite = new SQLiteConnection(App.StringConexaoSQlite))
            {
                conexaoSQLite.CreateTable<ConfiguracaoLogin>();

                var configuracao = conexaoSQLite.Find<ConfiguracaoLogin>(c => c.Id == 1);

                if (configuracao != null)
                {
                    if(aumentarContador)
                    {
                        configuracao.NumeroAcessoNotificacoes = configuracao.NumeroAcessoNotificacoes + 1;
                    }
                    else
                    {
                        configuracao.NumeroAcessoNotificacoes = -50;
                    }

                    conexaoSQLite.Update(configuracao);

                    if(App.ConfiguracaoLogin == null)
                    {
                        App.ConfiguracaoLogin = configuracao;
                    }
                    else
                    {
                        App.ConfiguracaoLogin.NumeroAcessoNotificacoes = configuracao.NumeroAcessoNotificacoes;
                    }
                }
            }
        }

    }
}
