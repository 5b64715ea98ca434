namespace CalnoRix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.1.7.0")]
    public interface IContratoValidacoesChannel : CalnoRix.IContratoValidacoes, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class ContratoValidacoesClient : System.ServiceModel.ClientBase<CalnoRix.IContratoValidacoes>, CalnoRix.IContratoValidacoes {
        
        public ContratoValidacoesClient() : 
                base(ContratoValidacoesClient.GetDefaultBinding(), ContratoValidacoesClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IContratoValidacoes.ToString();
        }
        
        public ContratoValidacoesClient(EndpointConfiguration endpointConfiguration) : 
                base(ContratoValidacoesClient.GetBindingForEndpoint(endpointConfiguration), ContratoValidacoesClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoValidacoesClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ContratoValidacoesClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoValidacoesClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ContratoValidacoesClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoValidacoesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Online() {
            return base.Channel.Online();
        }
        
        public System.Threading.Tasks.Task<bool> OnlineAsync() {
            return base.Channel.OnlineAsync();
        }
        
        public string ValidarAcesso(string chaveAcesso, string cnpjCpf) {
            return base.Channel.ValidarAcesso(chaveAcesso, cnpjCpf);
        }
        
        public System.Threading.Tasks.Task<string> ValidarAcessoAsync(string chaveAcesso, string cnpjCpf) {
            return base.Channel.ValidarAcessoAsync(chaveAcesso, cnpjCpf);
        }
        
        public string ValidarChaveAcesso(string chaveAcesso, string cnpjCpf, long unidadedeNegocio) {
            return base.Channel.ValidarChaveAcesso(chaveAcesso, cnpjCpf, unidadedeNegocio);
        }
        
        public System.Threading.Tasks.Task<string> ValidarChaveAcessoAsync(string chaveAcesso, string cnpjCpf, long unidadedeNegocio) {
            return base.Channel.ValidarChaveAcessoAsync(chaveAcesso, cnpjCpf, unidadedeNegocio);
        }
        
        public string EnderecoBlob(string chaveAcesso, string cnpjCpf) {
            return base.Channel.EnderecoBlob(chaveAcesso, cnpjCpf);
        }
        
        public System.Threading.Tasks.Task<string> EnderecoBlobAsync(string chaveAcesso, string cnpjCpf) {
            return base.Channel.EnderecoBlobAsync(chaveAcesso, cnpjCpf);
        }
        
        public string FaceIdKey(string chaveDeAcesso, string cnpj) {
            return base.Channel.FaceIdKey(chaveDeAcesso, cnpj);
        }
        
        public System.Threading.Tasks.Task<string> FaceIdKeyAsync(string chaveDeAcesso, string cnpj) {
            return base.Channel.FaceIdKeyAsync(chaveDeAcesso, cnpj);
        }
        
        public string ChaveBlob(string login, string senha) {
            return base.Channel.ChaveBlob(login, senha);
        }
        
        public System.Threading.Tasks.Task<string> ChaveBlobAsync(string login, string senha) {
            return base.Channel.ChaveBlobAsync(login, senha);
        }
        
        public void AtualizarTelemetriaVersaoSistema(string chaveAcesso, string cnpjCpf, VersaoSistema[] versoesSistema) {
            base.Channel.AtualizarTelemetriaVersaoSistema(chaveAcesso, cnpjCpf, versoesSistema);
        }
        
        public System.Threading.Tasks.Task AtualizarTelemetriaVersaoSistemaAsync(string chaveAcesso, string cnpjCpf, VersaoSistema[] versoesSistema) {
            return base.Channel.AtualizarTelemetriaVersaoSistemaAsync(chaveAcesso, cnpjCpf, versoesSistema);
        }
        
        public void AtualizarStatusSincronizacao(string chaveAcesso, string cnpjCpf, DravonexSincronizacaoRede statusSincronizacao) {
            base.Channel.AtualizarStatusSincronizacao(chaveAcesso, cnpjCpf, statusSincronizacao);
        }
        
        public System.Threading.Tasks.Task AtualizarStatusSincronizacaoAsync(string chaveAcesso, string cnpjCpf, DravonexSincronizacaoRede statusSincronizacao) {
            return base.Channel.AtualizarStatusSincronizacaoAsync(chaveAcesso, cnpjCpf, statusSincronizacao);
        }
        
        public void AtualizarStatusCertificadosDigitais(string chaveAcesso, string cnpjCpf, CertificadoDigitalTelemetria[] certificados) {
            base.Channel.AtualizarStatusCertificadosDigitais(chaveAcesso, cnpjCpf, certificados);
        }
        
        public System.Threading.Tasks.Task AtualizarStatusCertificadosDigitaisAsync(string chaveAcesso, string cnpjCpf, CertificadoDigitalTelemetria[] certificados) {
            return base.Channel.AtualizarStatusCertificadosDigitaisAsync(chaveAcesso, cnpjCpf, certificados);
        }
        
        public void InserirHistoricoBackup(string chaveAcesso, string cnpjCpf, DravonexClienteHistoricoExecucaoBackup historicoBackup) {
            base.Channel.InserirHistoricoBackup(chaveAcesso, cnpjCpf, historicoBackup);
        }
        
        public System.Threading.Tasks.Task InserirHistoricoBackupAsync(string chaveAcesso, string cnpjCpf, DravonexClienteHistoricoExecucaoBackup historicoBackup) {
            return base.Channel.InserirHistoricoBackupAsync(chaveAcesso, cnpjCpf, historicoBackup);
        }
        
        public void AtualizarSenhaBackup(string chaveAcesso, string cnpjCpf, System.DateTime dataTrocaSenha, string senha) {
            base.Channel.AtualizarSenhaBackup(chaveAcesso, cnpjCpf, dataTrocaSenha, senha);
        }
        
        public System.Threading.Tasks.Task AtualizarSenhaBackupAsync(string chaveAcesso, string cnpjCpf, System.DateTime dataTrocaSenha, string senha) {
            return base.Channel.AtualizarSenhaBackupAsync(chaveAcesso, cnpjCpf, dataTrocaSenha, senha);
        }
        
        public bool ValidarLoginDravonexMaster(string login, string senha) {
            return base.Channel.ValidarLoginDravonexMaster(login, senha);
        }
        
        public System.Threading.Tasks.Task<bool> ValidarLoginDravonexMasterAsync(string login, string senha) {
            return base.Channel.ValidarLoginDravonexMasterAsync(login, senha);
        }
        
        public bool ValidarLoginDravonexUsuario(string login, string senha) {
            return base.Channel.ValidarLoginDravonexUsuario(login, senha);
        }
        
        public System.Threading.Tasks.Task<bool> ValidarLoginDravonexUsuarioAsync(string login, string senha) {
            return base.Channel.ValidarLoginDravonexUsuarioAsync(login, senha);
        }

        public void InformarAcesso(DravonexHistoricoLogin login) {
            base.Channel.InformarAcesso(login);
        }

        public System.Threading.Tasks.Task InformarAcessoAsync(DravonexHistoricoLogin login) {
            return base.Channel.InformarAcessoAsync(login);
        }

        public bool SincronizarDadosMobile(string chaveAcesso, string cnpjCpf) {
            return base.Channel.SincronizarDadosMobile(chaveAcesso, cnpjCpf);
        }
        
        public System.Threading.Tasks.Task<bool> SincronizarDadosMobileAsync(string chaveAcesso, string cnpjCpf) {
            return base.Channel.SincronizarDadosMobileAsync(chaveAcesso, cnpjCpf);
        }
        
        public DadosAcessoMobile RetornarDadosAcessoMobile(string chaveAcesso, string cnpjCpf) {
            return base.Channel.RetornarDadosAcessoMobile(chaveAcesso, cnpjCpf);
        }
        
        public System.Threading.Tasks.Task<DadosAcessoMobile> RetornarDadosAcessoMobileAsync(string chaveAcesso, string cnpjCpf) {
            return base.Channel.RetornarDadosAcessoMobileAsync(chaveAcesso, cnpjCpf);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoValidacoes)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoValidacoes)) {
                return new System.ServiceModel.EndpointAddress("http://cloudservice.example:8080/CalnoRix.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ContratoValidacoesClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IContratoValidacoes);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ContratoValidacoesClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IContratoValidacoes);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IContratoValidacoes,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class ContratoConsultasClient : System.ServiceModel.ClientBase<CalnoRix.IContratoConsultas>, CalnoRix.IContratoConsultas {
        
        public ContratoConsultasClient() : 
                base(ContratoConsultasClient.GetDefaultBinding(), ContratoConsultasClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IContratoConsultas.ToString();
        }
        
        public ContratoConsultasClient(EndpointConfiguration endpointConfiguration) : 
                base(ContratoConsultasClient.GetBindingForEndpoint(endpointConfiguration), ContratoConsultasClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoConsultasClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ContratoConsultasClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoConsultasClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ContratoConsultasClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoConsultasClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public InformacoesMercadoria CarregarPorCodigoDeBarras(string chaveAcesso, string cnpjCpf, string codigoDeBarras) {
            return base.Channel.CarregarPorCodigoDeBarras(chaveAcesso, cnpjCpf, codigoDeBarras);
        }
        
        public System.Threading.Tasks.Task<InformacoesMercadoria> CarregarPorCodigoDeBarrasAsync(string chaveAcesso, string cnpjCpf, string codigoDeBarras) {
            return base.Channel.CarregarPorCodigoDeBarrasAsync(chaveAcesso, cnpjCpf, codigoDeBarras);
        }
        
        public InformacoesMercadoria[] CarregarPorDescricao(string chaveAcesso, string cnpjCpf, string descricao) {
            return base.Channel.CarregarPorDescricao(chaveAcesso, cnpjCpf, descricao);
        }
        
        public System.Threading.Tasks.Task<InformacoesMercadoria[]> CarregarPorDescricaoAsync(string chaveAcesso, string cnpjCpf, string descricao) {
            return base.Channel.CarregarPorDescricaoAsync(chaveAcesso, cnpjCpf, descricao);
        }
        
        public byte[] CarregarImagem(string chaveAcesso, string cnpjCpf, long mercadoriaId) {
            return base.Channel.CarregarImagem(chaveAcesso, cnpjCpf, mercadoriaId);
        }
        
        public System.Threading.Tasks.Task<byte[]> CarregarImagemAsync(string chaveAcesso, string cnpjCpf, long mercadoriaId) {
            return base.Channel.CarregarImagemAsync(chaveAcesso, cnpjCpf, mercadoriaId);
        }
        
        public string BuscarInscricaoEstadual(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, long estadoId, string cnpjConsulta) {
            return base.Channel.BuscarInscricaoEstadual(chaveAcesso, cnpjCpfUnidadeDeNegocio, estadoId, cnpjConsulta);
        }
        
        public System.Threading.Tasks.Task<string> BuscarInscricaoEstadualAsync(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, long estadoId, string cnpjConsulta) {
            return base.Channel.BuscarInscricaoEstadualAsync(chaveAcesso, cnpjCpfUnidadeDeNegocio, estadoId, cnpjConsulta);
        }
        
        public void InformarInscricoesEstaduais(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, InscricaoEstadual[] ies) {
            base.Channel.InformarInscricoesEstaduais(chaveAcesso, cnpjCpfUnidadeDeNegocio, ies);
        }
        
        public System.Threading.Tasks.Task InformarInscricoesEstaduaisAsync(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, InscricaoEstadual[] ies) {
            return base.Channel.InformarInscricoesEstaduaisAsync(chaveAcesso, cnpjCpfUnidadeDeNegocio, ies);
        }
        
        public InformacoesMercadoria[] BuscarDravonexBaseMercadorias(string chaveDeAcesso, string cnpjCpf, string[] codigosDeBarras) {
            return base.Channel.BuscarDravonexBaseMercadorias(chaveDeAcesso, cnpjCpf, codigosDeBarras);
        }
        
        public System.Threading.Tasks.Task<InformacoesMercadoria[]> BuscarDravonexBaseMercadoriasAsync(string chaveDeAcesso, string cnpjCpf, string[] codigosDeBarras) {
            return base.Channel.BuscarDravonexBaseMercadoriasAsync(chaveDeAcesso, cnpjCpf, codigosDeBarras);
        }

        public DravonexXmlContingencia DownloadDravonexXmlContingencia(string chaveDeAcesso, string cnpjCpf, string chaveXml)
        {
            return base.Channel.DownloadDravonexXmlContingencia(chaveDeAcesso, cnpjCpf, chaveXml);
        }

        public System.Threading.Tasks.Task<DravonexXmlContingencia> DownloadDravonexXmlContingenciaAsync(string chaveDeAcesso, string cnpjCpf, string chaveXml)
        {
            return base.Channel.DownloadDravonexXmlContingenciaAsync(chaveDeAcesso, cnpjCpf, chaveXml);
        }

        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoConsultas)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoConsultas)) {
                return new System.ServiceModel.EndpointAddress("http://cloudservice.example:8080/CalnoRix.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ContratoConsultasClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IContratoConsultas);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ContratoConsultasClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IContratoConsultas);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IContratoConsultas,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class ContratoSoldaDorClient : System.ServiceModel.ClientBase<CalnoRix.IContratoSoldaDor>, CalnoRix.IContratoSoldaDor {
        
        protected override IContratoSoldaDor CreateChannel()
        {
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                return base.CreateChannel();
            else
                return new ContratoSoldaDorClientChannel(this);
        }


        public ContratoSoldaDorClient() : 
                base(ContratoSoldaDorClient.GetDefaultBinding(), ContratoSoldaDorClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor.ToString();
        }
        
        public ContratoSoldaDorClient(EndpointConfiguration endpointConfiguration) : 
                base(ContratoSoldaDorClient.GetBindingForEndpoint(endpointConfiguration), ContratoSoldaDorClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoSoldaDorClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ContratoSoldaDorClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoSoldaDorClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ContratoSoldaDorClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ContratoSoldaDorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ConfiguracaoMobile LoginMobile(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular) {
            return base.Channel.LoginMobile(chaveAcesso, cnpjCpf, numeroSerie, nomeCelular);
        }
        
        public System.Threading.Tasks.Task<ConfiguracaoMobile> LoginMobileAsync(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular) {
            return base.Channel.LoginMobileAsync(chaveAcesso, cnpjCpf, numeroSerie, nomeCelular);
        }
        
        public ConfiguracaoAppFidelidade BuscarConfiguracaoAppFidelidade(string alias) {
            return base.Channel.BuscarConfiguracaoAppFidelidade(alias);
        }
        
        public System.Threading.Tasks.Task<ConfiguracaoAppFidelidade> BuscarConfiguracaoAppFidelidadeAsync(string alias) {
            return base.Channel.BuscarConfiguracaoAppFidelidadeAsync(alias);
        }
        
        public ConfiguracaoAppFidelidade[] BuscarConfiguracoesAppFidelidade(string cidade) {
            return base.Channel.BuscarConfiguracoesAppFidelidade(cidade);
        }
        
        public System.Threading.Tasks.Task<ConfiguracaoAppFidelidade[]> BuscarConfiguracoesAppFidelidadeAsync(string cidade) {
            return base.Channel.BuscarConfiguracoesAppFidelidadeAsync(cidade);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor)) {
                return new System.ServiceModel.EndpointAddress("http://cloudservice.example:8080/CalnoRix.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ContratoSoldaDorClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ContratoSoldaDorClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IContratoSoldaDor,
        }

        private class ContratoSoldaDorClientChannel : ChannelBase<IContratoSoldaDor>, IContratoSoldaDor
        {

            public ContratoSoldaDorClientChannel(System.ServiceModel.ClientBase<IContratoSoldaDor> client) : 
                base(client)
            {
            }

            public ConfiguracaoMobile LoginMobile(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular)
            {
                throw new System.NotSupportedException();
            }

            public System.Threading.Tasks.Task<ConfiguracaoMobile> LoginMobileAsync(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular)
            {
                throw new System.NotSupportedException();
            }


            public ConfiguracaoAppFidelidade BuscarConfiguracaoAppFidelidade(string alias)
            {
                object[] _args = new object[1];
                _args[0] = alias;
                System.IAsyncResult _result = base.BeginInvoke("BuscarConfiguracaoAppFidelidade", _args, null, null);
                while (!_result.IsCompleted)
                {
                }
                return ((ConfiguracaoAppFidelidade)(base.EndInvoke("BuscarConfiguracaoAppFidelidade", _args, _result)));
            }

            public System.Threading.Tasks.Task<ConfiguracaoAppFidelidade> BuscarConfiguracaoAppFidelidadeAsync(string alias)
            {
                throw new System.NotSupportedException();
            }

            public ConfiguracaoAppFidelidade[] BuscarConfiguracoesAppFidelidade(string cidade)
            {
                object[] _args = new object[1];
                _args[0] = cidade;
                System.IAsyncResult _result = base.BeginInvoke("BuscarConfiguracoesAppFidelidade", _args, null, null);
                while (!_result.IsCompleted)
                {
                }
                return ((ConfiguracaoAppFidelidade[])(base.EndInvoke("BuscarConfiguracoesAppFidelidade", _args, _result)));
            }

            public System.Threading.Tasks.Task<ConfiguracaoAppFidelidade[]> BuscarConfiguracoesAppFidelidadeAsync(string cidade)
            {
                throw new System.NotSupportedException();
            }
        }

    }
}
