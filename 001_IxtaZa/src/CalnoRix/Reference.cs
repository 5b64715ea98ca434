namespace CalnoRix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersaoSistema", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades", IsReference=true)]
    public class VersaoSistema : Entidade {
        
        private bool DravonexServiceCoreOnlineField;
        
        private System.Nullable<System.DateTime> DatHoraUltimoXmlNuvemField;
        
        private System.DateTime DataAtualizacaoField;
        
        private System.DateTime DataUltimoAcessoField;
        
        private System.Nullable<long> EspacoDisponivelDiscoCField;
        
        private System.Nullable<long> FalhasEnvioAutomaticoRelatoriosField;
        
        private long MercadoriasSemCestInformadoField;
        
        private long MercadoriasSemRegraDeTributacaoField;
        
        private string NcmsSemRegraField;
        
        private int QuantidadeArquivosPafEcfNaoTransmitidosField;
        
        private int QuantidadeDocumentosEletronicosNaoTransmitidosField;
        
        private System.Nullable<long> TamanhoDiscoCField;
        
        private string TamanhoMaiorTabelaField;
        
        private ETipoSistema TipoSistemaField;
        
        private System.Nullable<long> TransacoesTefNaoIdentificadasField;
        
        private long VersaoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DravonexServiceCoreOnline {
            get {
                return this.DravonexServiceCoreOnlineField;
            }
            set {
                this.DravonexServiceCoreOnlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DatHoraUltimoXmlNuvem {
            get {
                return this.DatHoraUltimoXmlNuvemField;
            }
            set {
                this.DatHoraUltimoXmlNuvemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataAtualizacao {
            get {
                return this.DataAtualizacaoField;
            }
            set {
                this.DataAtualizacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataUltimoAcesso {
            get {
                return this.DataUltimoAcessoField;
            }
            set {
                this.DataUltimoAcessoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EspacoDisponivelDiscoC {
            get {
                return this.EspacoDisponivelDiscoCField;
            }
            set {
                this.EspacoDisponivelDiscoCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FalhasEnvioAutomaticoRelatorios {
            get {
                return this.FalhasEnvioAutomaticoRelatoriosField;
            }
            set {
                this.FalhasEnvioAutomaticoRelatoriosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MercadoriasSemCestInformado {
            get {
                return this.MercadoriasSemCestInformadoField;
            }
            set {
                this.MercadoriasSemCestInformadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MercadoriasSemRegraDeTributacao {
            get {
                return this.MercadoriasSemRegraDeTributacaoField;
            }
            set {
                this.MercadoriasSemRegraDeTributacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NcmsSemRegra {
            get {
                return this.NcmsSemRegraField;
            }
            set {
                this.NcmsSemRegraField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeArquivosPafEcfNaoTransmitidos {
            get {
                return this.QuantidadeArquivosPafEcfNaoTransmitidosField;
            }
            set {
                this.QuantidadeArquivosPafEcfNaoTransmitidosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeDocumentosEletronicosNaoTransmitidos {
            get {
                return this.QuantidadeDocumentosEletronicosNaoTransmitidosField;
            }
            set {
                this.QuantidadeDocumentosEletronicosNaoTransmitidosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TamanhoDiscoC {
            get {
                return this.TamanhoDiscoCField;
            }
            set {
                this.TamanhoDiscoCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TamanhoMaiorTabela {
            get {
                return this.TamanhoMaiorTabelaField;
            }
            set {
                this.TamanhoMaiorTabelaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ETipoSistema TipoSistema {
            get {
                return this.TipoSistemaField;
            }
            set {
                this.TipoSistemaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TransacoesTefNaoIdentificadas {
            get {
                return this.TransacoesTefNaoIdentificadasField;
            }
            set {
                this.TransacoesTefNaoIdentificadasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Versao {
            get {
                return this.VersaoField;
            }
            set {
                this.VersaoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entidade", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades", IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DravonexSincronizacaoRede))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DravonexClienteHistoricoExecucaoBackup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DravonexHistoricoLogin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DravonexXmlContingencia))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VersaoSistema))]
    public class Entidade {
        
        private long IdField;
        
        private bool NovoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Novo {
            get {
                return this.NovoField;
            }
            set {
                this.NovoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DravonexSincronizacaoRede", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades", IsReference=true)]
    public class DravonexSincronizacaoRede : Entidade {
        
        private long DravonexClienteIdField;
        
        private System.Nullable<System.DateTime> DataHoraUltimoEnvioField;
        
        private System.Nullable<System.DateTime> DataHoraUltimoProcessamentoField;
        
        private System.Nullable<System.DateTime> DataHoraUltimoRecebimentoField;
        
        private string ErroEnvioField;
        
        private string ErroProcessamentoField;
        
        private string ErroRecebimentoField;
        
        private EConectividadeEnvioSincronizacao StatusEnvioField;
        
        private EConectividadeRecebimentoSincronizacao StatusProcessamentoField;
        
        private EConectividadeRecebimentoSincronizacao StatusRecebimentoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DravonexClienteId {
            get {
                return this.DravonexClienteIdField;
            }
            set {
                this.DravonexClienteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHoraUltimoEnvio {
            get {
                return this.DataHoraUltimoEnvioField;
            }
            set {
                this.DataHoraUltimoEnvioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHoraUltimoProcessamento {
            get {
                return this.DataHoraUltimoProcessamentoField;
            }
            set {
                this.DataHoraUltimoProcessamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHoraUltimoRecebimento {
            get {
                return this.DataHoraUltimoRecebimentoField;
            }
            set {
                this.DataHoraUltimoRecebimentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErroEnvio {
            get {
                return this.ErroEnvioField;
            }
            set {
                this.ErroEnvioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErroProcessamento {
            get {
                return this.ErroProcessamentoField;
            }
            set {
                this.ErroProcessamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErroRecebimento {
            get {
                return this.ErroRecebimentoField;
            }
            set {
                this.ErroRecebimentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EConectividadeEnvioSincronizacao StatusEnvio {
            get {
                return this.StatusEnvioField;
            }
            set {
                this.StatusEnvioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EConectividadeRecebimentoSincronizacao StatusProcessamento {
            get {
                return this.StatusProcessamentoField;
            }
            set {
                this.StatusProcessamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EConectividadeRecebimentoSincronizacao StatusRecebimento {
            get {
                return this.StatusRecebimentoField;
            }
            set {
                this.StatusRecebimentoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DravonexClienteHistoricoExecucaoBackup", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades", IsReference=true)]
    public class DravonexClienteHistoricoExecucaoBackup : Entidade {
        
        private long DravonexClienteIdField;
        
        private System.DateTime DataExecucaoField;
        
        private System.TimeSpan HoraExecucaoField;
        
        private ELocalBackup LocalBackupField;
        
        private string ObservacaoField;
        
        private bool StatusField;
        
        private decimal TamanhoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DravonexClienteId {
            get {
                return this.DravonexClienteIdField;
            }
            set {
                this.DravonexClienteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataExecucao {
            get {
                return this.DataExecucaoField;
            }
            set {
                this.DataExecucaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan HoraExecucao {
            get {
                return this.HoraExecucaoField;
            }
            set {
                this.HoraExecucaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELocalBackup LocalBackup {
            get {
                return this.LocalBackupField;
            }
            set {
                this.LocalBackupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                this.ObservacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tamanho {
            get {
                return this.TamanhoField;
            }
            set {
                this.TamanhoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DravonexHistoricoLogin", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades", IsReference=true)]
    public class DravonexHistoricoLogin : Entidade {
        
        private string DravonexClienteDescricaoAuxField;
        
        private long DravonexClienteIdField;
        
        private string ChaveDeAcessoAuxField;
        
        private System.DateTime DataHoraField;
        
        private string DominioField;
        
        private string EnderecoIpField;
        
        private string LoginField;
        
        private string MacAddressField;
        
        private string NomeMaquinaField;
        
        private bool UsuarioDravonexField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DravonexClienteDescricaoAux {
            get {
                return this.DravonexClienteDescricaoAuxField;
            }
            set {
                this.DravonexClienteDescricaoAuxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DravonexClienteId {
            get {
                return this.DravonexClienteIdField;
            }
            set {
                this.DravonexClienteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveDeAcessoAux {
            get {
                return this.ChaveDeAcessoAuxField;
            }
            set {
                this.ChaveDeAcessoAuxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataHora {
            get {
                return this.DataHoraField;
            }
            set {
                this.DataHoraField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dominio {
            get {
                return this.DominioField;
            }
            set {
                this.DominioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoIp {
            get {
                return this.EnderecoIpField;
            }
            set {
                this.EnderecoIpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                this.LoginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress {
            get {
                return this.MacAddressField;
            }
            set {
                this.MacAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeMaquina {
            get {
                return this.NomeMaquinaField;
            }
            set {
                this.NomeMaquinaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsuarioDravonex {
            get {
                return this.UsuarioDravonexField;
            }
            set {
                this.UsuarioDravonexField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DravonexXmlContingencia", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades", IsReference=true)]
    public class DravonexXmlContingencia : Entidade {
        
        private string ChaveField;
        
        private string LicencaDravonexField;
        
        private string XmlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chave {
            get {
                return this.ChaveField;
            }
            set {
                this.ChaveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicencaDravonex {
            get {
                return this.LicencaDravonexField;
            }
            set {
                this.LicencaDravonexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Xml {
            get {
                return this.XmlField;
            }
            set {
                this.XmlField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificadoDigitalTelemetria", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public class CertificadoDigitalTelemetria : object {
        
        private bool CertificadoContadorField;
        
        private string CertificadoDigitalField;
        
        private string SenhaCertificadoDigitalField;
        
        private EStatusCertificadoDigital StatusCertificadoDigitalField;
        
        private long UnidadeDeNegocioIdField;
        
        private System.DateTime ValidadeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CertificadoContador {
            get {
                return this.CertificadoContadorField;
            }
            set {
                this.CertificadoContadorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificadoDigital {
            get {
                return this.CertificadoDigitalField;
            }
            set {
                this.CertificadoDigitalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenhaCertificadoDigital {
            get {
                return this.SenhaCertificadoDigitalField;
            }
            set {
                this.SenhaCertificadoDigitalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EStatusCertificadoDigital StatusCertificadoDigital {
            get {
                return this.StatusCertificadoDigitalField;
            }
            set {
                this.StatusCertificadoDigitalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UnidadeDeNegocioId {
            get {
                return this.UnidadeDeNegocioIdField;
            }
            set {
                this.UnidadeDeNegocioIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Validade {
            get {
                return this.ValidadeField;
            }
            set {
                this.ValidadeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosAcessoMobile", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public class DadosAcessoMobile : object {
        
        private string ChaveAcessoField;
        
        private string CnpjField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveAcesso {
            get {
                return this.ChaveAcessoField;
            }
            set {
                this.ChaveAcessoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnpj {
            get {
                return this.CnpjField;
            }
            set {
                this.CnpjField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InformacoesMercadoria", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Comum.Servicos.Entidades")]
    public class InformacoesMercadoria : object {
        
        private string AnpField;
        
        private string CestField;
        
        private string[] CodigosDeBarraField;
        
        private string DescricaoField;
        
        private long IdField;
        
        private string NcmField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Anp {
            get {
                return this.AnpField;
            }
            set {
                this.AnpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cest {
            get {
                return this.CestField;
            }
            set {
                this.CestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CodigosDeBarra {
            get {
                return this.CodigosDeBarraField;
            }
            set {
                this.CodigosDeBarraField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                this.DescricaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ncm {
            get {
                return this.NcmField;
            }
            set {
                this.NcmField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InscricaoEstadual", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Comum.Servicos.Entidades")]
    public class InscricaoEstadual : object {
        
        private string CnpjField;
        
        private System.DateTime DataValidacaoField;
        
        private long EstadoIdField;
        
        private string IeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnpj {
            get {
                return this.CnpjField;
            }
            set {
                this.CnpjField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataValidacao {
            get {
                return this.DataValidacaoField;
            }
            set {
                this.DataValidacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long EstadoId {
            get {
                return this.EstadoIdField;
            }
            set {
                this.EstadoIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ie {
            get {
                return this.IeField;
            }
            set {
                this.IeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfiguracaoMobile", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public class ConfiguracaoMobile : object {
        
        private int AcessosMobileField;
        
        private string ChaveDeAcessoField;
        
        private string ErroField;
        
        private string StringConexaoAzureBlobField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AcessosMobile {
            get {
                return this.AcessosMobileField;
            }
            set {
                this.AcessosMobileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveDeAcesso {
            get {
                return this.ChaveDeAcessoField;
            }
            set {
                this.ChaveDeAcessoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Erro {
            get {
                return this.ErroField;
            }
            set {
                this.ErroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringConexaoAzureBlob {
            get {
                return this.StringConexaoAzureBlobField;
            }
            set {
                this.StringConexaoAzureBlobField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfiguracaoAppFidelidade", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Entidades.Nao_Persistidas")]
    public class ConfiguracaoAppFidelidade : object {
        
        private string AliasField;
        
        private string ChaveDeAcessoField;
        
        private string CidadeField;
        
        private string Cor1Field;
        
        private string Cor2Field;
        
        private string Cor3Field;
        
        private string Cor4Field;
        
        private string EnderecoIpField;
        
        private string ErroField;
        
        private string ImagemField;
        
        private string NomeExibicaoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alias {
            get {
                return this.AliasField;
            }
            set {
                this.AliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveDeAcesso {
            get {
                return this.ChaveDeAcessoField;
            }
            set {
                this.ChaveDeAcessoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cidade {
            get {
                return this.CidadeField;
            }
            set {
                this.CidadeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cor1 {
            get {
                return this.Cor1Field;
            }
            set {
                this.Cor1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cor2 {
            get {
                return this.Cor2Field;
            }
            set {
                this.Cor2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cor3 {
            get {
                return this.Cor3Field;
            }
            set {
                this.Cor3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cor4 {
            get {
                return this.Cor4Field;
            }
            set {
                this.Cor4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnderecoIp {
            get {
                return this.EnderecoIpField;
            }
            set {
                this.EnderecoIpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Erro {
            get {
                return this.ErroField;
            }
            set {
                this.ErroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Imagem {
            get {
                return this.ImagemField;
            }
            set {
                this.ImagemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeExibicao {
            get {
                return this.NomeExibicaoField;
            }
            set {
                this.NomeExibicaoField = value;
            }
        }
    }
}
