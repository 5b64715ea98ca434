namespace AppFidelidadeApi {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosClienteAppFidelidade", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public partial class DadosClienteAppFidelidade {
        
        private string cadastroSocialField;

        private string cidadeField;

        private long pessoaIdField;

        private string cpfCnpjField;

        private System.Nullable<System.DateTime> dataNascimentoField;

        private string enderecoBairroField;

        private string enderecoCepField;

        private string enderecoComplementoField;

        private string enderecoLogradouroField;

        private string enderecoNumeroField;

        private long idField;

        private string loginField;

        private string aliasField;

        private string nomeField;

        private string placasField;

        private string senhaField;

        private string telefoneField;

        private string ufField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CadastroSocial {
            get {
                return this.cadastroSocialField;
            }
            set {
                this.cadastroSocialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PessoaId {
            get {
                return this.pessoaIdField;
            }
            set {
                this.pessoaIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataNascimento {
            get {
                return this.dataNascimentoField;
            }
            set {
                this.dataNascimentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoBairro {
            get {
                return this.enderecoBairroField;
            }
            set {
                this.enderecoBairroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoCep {
            get {
                return this.enderecoCepField;
            }
            set {
                this.enderecoCepField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoComplemento {
            get {
                return this.enderecoComplementoField;
            }
            set {
                this.enderecoComplementoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoLogradouro {
            get {
                return this.enderecoLogradouroField;
            }
            set {
                this.enderecoLogradouroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoNumero {
            get {
                return this.enderecoNumeroField;
            }
            set {
                this.enderecoNumeroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Placas {
            get {
                return this.placasField;
            }
            set {
                this.placasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UF {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
}
