#pragma warning disable 1591

namespace AppFidelidadeApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoAppFidelidade", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public class ResultadoAppFidelidade : object {
        
        private string InformacoesField;
        
        private bool SucessoField;
        
        private System.Nullable<ETipoErroResultadoAppFidelidade> TipoErroField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Informacoes {
            get {
                return this.InformacoesField;
            }
            set {
                this.InformacoesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sucesso {
            get {
                return this.SucessoField;
            }
            set {
                this.SucessoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ETipoErroResultadoAppFidelidade> TipoErro {
            get {
                return this.TipoErroField;
            }
            set {
                this.TipoErroField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class ContratoAppFidelidadeClient : System.ServiceModel.ClientBase<AppFidelidadeApi.IContratoAppFidelidade>, AppFidelidadeApi.IContratoAppFidelidade {

        protected override IContratoAppFidelidade CreateChannel()
        {
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
              return base.CreateChannel();
            }

            return new ContratoAppFidelidadeClientChannel(this);
        }
        
        public ContratoAppFidelidadeClient() : 
                base(ContratoAppFidelidadeClient.GetDefaultBinding(), ContratoAppFidelidadeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.basicHttpBinding_IContratoAppFidelidade.ToString();
        }

        public ContratoAppFidelidadeClient(EndpointConfiguration endpointConfiguration) : 
            base(ContratoAppFidelidadeClient.GetBindingForEndpoint(endpointConfiguration), ContratoAppFidelidadeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ContratoAppFidelidadeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
            base(ContratoAppFidelidadeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ContratoAppFidelidadeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(ContratoAppFidelidadeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ContratoAppFidelidadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
        }
        
        public bool OnLine() {
            return base.Channel.OnLine();
        }
        
        public System.Threading.Tasks.Task<bool> OnLineAsync() {
            return base.Channel.OnLineAsync();
        }
        
        public ResultadoAppFidelidade CadastrarOuAtualizarCliente(DadosClienteAppFidelidade dados, bool atualizar) {
            return base.Channel.CadastrarOuAtualizarCliente(dados, atualizar);
        }
        
        public System.Threading.Tasks.Task<ResultadoAppFidelidade> CadastrarOuAtualizarClienteAsync(DadosClienteAppFidelidade dados, bool atualizar) {
            return base.Channel.CadastrarOuAtualizarClienteAsync(dados, atualizar);
        }
        
        public ResultadoAppFidelidade Login(string login1, string senha, string loginSocial) {
            return base.Channel.Login(login1, senha, loginSocial);
        }
        
        public System.Threading.Tasks.Task<ResultadoAppFidelidade> LoginAsync(string login, string senha, string loginSocial) {
            return base.Channel.LoginAsync(login, senha, loginSocial);
        }
        
        public ResultadoAppFidelidade RecuperarSenha(string login, string senha) {
            return base.Channel.RecuperarSenha(login, senha);
        }
        
        public System.Threading.Tasks.Task<ResultadoAppFidelidade> RecuperarSenhaAsync(string login, string senha) {
            return base.Channel.RecuperarSenhaAsync(login, senha);
        }
        
        public ResultadoAppFidelidade AtivarCadastro(string login, string senha, string codigo) {
            return base.Channel.AtivarCadastro(login, senha, codigo);
        }
        
        public System.Threading.Tasks.Task<ResultadoAppFidelidade> AtivarCadastroAsync(string login, string senha, string codigo) {
            return base.Channel.AtivarCadastroAsync(login, senha, codigo);
        }

        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.basicHttpBinding_IContratoAppFidelidade)) {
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
            if ((endpointConfiguration == EndpointConfiguration.basicHttpBinding_IContratoAppFidelidade)) {
                return new System.ServiceModel.EndpointAddress("http://192.168.0.101:6789/AppFidelidadeApi");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ContratoAppFidelidadeClient.GetBindingForEndpoint(EndpointConfiguration.basicHttpBinding_IContratoAppFidelidade);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ContratoAppFidelidadeClient.GetEndpointAddress(EndpointConfiguration.basicHttpBinding_IContratoAppFidelidade);
        }
        
        public enum EndpointConfiguration {
            
            basicHttpBinding_IContratoAppFidelidade,
        }

        private class ContratoAppFidelidadeClientChannel : ChannelBase<IContratoAppFidelidade>, IContratoAppFidelidade
        {
            public ContratoAppFidelidadeClientChannel(System.ServiceModel.ClientBase<IContratoAppFidelidade> client) : base(client)
            {
            }

            public bool OnLine()
            {
                object[] _args = new object[0];
                System.IAsyncResult _asyncResult = base.BeginInvoke("OnLine", _args, null, null);
                while (!_asyncResult.IsCompleted)
                {
                }
                var _result = base.EndInvoke("OnLine", _args, _asyncResult);
                return ((bool)(_result));
            }

            public System.Threading.Tasks.Task<bool> OnLineAsync()
            {
                throw new System.NotSupportedException();
            }

            public ResultadoAppFidelidade CadastrarOuAtualizarCliente(DadosClienteAppFidelidade dados, bool atualizar)
            {
                object[] _args = new object[2];
                _args[0] = ((DadosClienteAppFidelidade)(dados));
                _args[1] = ((bool)(atualizar));
                System.IAsyncResult _asyncResult = base.BeginInvoke("CadastrarOuAtualizarCliente", _args, null, null);
                while (!_asyncResult.IsCompleted)
                {
                }
                var _result = base.EndInvoke("CadastrarOuAtualizarCliente", _args, _asyncResult);
                return ((ResultadoAppFidelidade)(_result));
            }

            public System.Threading.Tasks.Task<ResultadoAppFidelidade> CadastrarOuAtualizarClienteAsync(DadosClienteAppFidelidade dados, bool atualizar)
            {
                throw new System.NotSupportedException();
            }

            public ResultadoAppFidelidade Login(string login1, string senha, string loginSocial)
            {
                object[] _args = new object[3];
                _args[0] = ((string)(login1));
                _args[1] = ((string)(senha));
                _args[2] = ((string)(loginSocial));
                System.IAsyncResult _asyncResult = base.BeginInvoke("Login", _args, null, null);
                while (!_asyncResult.IsCompleted)
                {
                }
                var _result = base.EndInvoke("Login", _args, _asyncResult);
                return ((ResultadoAppFidelidade)(_result));
            }

            public System.Threading.Tasks.Task<ResultadoAppFidelidade> LoginAsync(string login, string senha, string loginSocial)
            {
                throw new System.NotSupportedException();
            }

            public ResultadoAppFidelidade RecuperarSenha(string login, string senha)
            {
                object[] _args = new object[2];
                _args[0] = ((string)(login));
                _args[1] = ((string)(senha));
                System.IAsyncResult _asyncResult = base.BeginInvoke("RecuperarSenha", _args, null, null);
                while (!_asyncResult.IsCompleted)
                {
                }
                var _result = base.EndInvoke("RecuperarSenha", _args, _asyncResult);
                return ((ResultadoAppFidelidade)(_result));
            }

            public System.Threading.Tasks.Task<ResultadoAppFidelidade> RecuperarSenhaAsync(string login, string senha)
            {
                throw new System.NotSupportedException();
            }

            public ResultadoAppFidelidade AtivarCadastro(string login, string senha, string codigo)
            {
                object[] _args = new object[3];
                _args[0] = ((string)(login));
                _args[1] = ((string)(senha));
                _args[2] = ((string)(codigo));
                System.IAsyncResult _asyncResult = base.BeginInvoke("AtivarCadastro", _args, null, null);
                while (!_asyncResult.IsCompleted)
                {
                }
                var _result = base.EndInvoke("AtivarCadastro", _args, _asyncResult);
                return ((ResultadoAppFidelidade)(_result));
            }

            public System.Threading.Tasks.Task<ResultadoAppFidelidade> AtivarCadastroAsync(string login, string senha, string codigo)
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
#pragma warning restore 1591
