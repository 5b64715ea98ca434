namespace CalnoRix
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CalnoRix.IContratoValidacoes")]
    public interface IContratoValidacoes
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/Online", ReplyAction="http://tempuri.org/IContratoValidacoes/OnlineResponse")]
        bool Online();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/Online", ReplyAction="http://tempuri.org/IContratoValidacoes/OnlineResponse")]
        System.Threading.Tasks.Task<bool> OnlineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarAcessoResponse")]
        string ValidarAcesso(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarAcessoResponse")]
        System.Threading.Tasks.Task<string> ValidarAcessoAsync(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarChaveAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarChaveAcessoResponse")]
        string ValidarChaveAcesso(string chaveAcesso, string cnpjCpf, long unidadedeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarChaveAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarChaveAcessoResponse")]
        System.Threading.Tasks.Task<string> ValidarChaveAcessoAsync(string chaveAcesso, string cnpjCpf, long unidadedeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/EnderecoBlob", ReplyAction="http://tempuri.org/IContratoValidacoes/EnderecoBlobResponse")]
        string EnderecoBlob(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/EnderecoBlob", ReplyAction="http://tempuri.org/IContratoValidacoes/EnderecoBlobResponse")]
        System.Threading.Tasks.Task<string> EnderecoBlobAsync(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/FaceIdKey", ReplyAction="http://tempuri.org/IContratoValidacoes/FaceIdKeyResponse")]
        string FaceIdKey(string chaveDeAcesso, string cnpj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/FaceIdKey", ReplyAction="http://tempuri.org/IContratoValidacoes/FaceIdKeyResponse")]
        System.Threading.Tasks.Task<string> FaceIdKeyAsync(string chaveDeAcesso, string cnpj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ChaveBlob", ReplyAction="http://tempuri.org/IContratoValidacoes/ChaveBlobResponse")]
        string ChaveBlob(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ChaveBlob", ReplyAction="http://tempuri.org/IContratoValidacoes/ChaveBlobResponse")]
        System.Threading.Tasks.Task<string> ChaveBlobAsync(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarTelemetriaVersaoSistema", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarTelemetriaVersaoSistemaResponse")]
        void AtualizarTelemetriaVersaoSistema(string chaveAcesso, string cnpjCpf, VersaoSistema[] versoesSistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarTelemetriaVersaoSistema", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarTelemetriaVersaoSistemaResponse")]
        System.Threading.Tasks.Task AtualizarTelemetriaVersaoSistemaAsync(string chaveAcesso, string cnpjCpf, VersaoSistema[] versoesSistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarStatusSincronizacao", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarStatusSincronizacaoResponse")]
        void AtualizarStatusSincronizacao(string chaveAcesso, string cnpjCpf, DravonexSincronizacaoRede statusSincronizacao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarStatusSincronizacao", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarStatusSincronizacaoResponse")]
        System.Threading.Tasks.Task AtualizarStatusSincronizacaoAsync(string chaveAcesso, string cnpjCpf, DravonexSincronizacaoRede statusSincronizacao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarStatusCertificadosDigitais", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarStatusCertificadosDigitaisResponse")]
        void AtualizarStatusCertificadosDigitais(string chaveAcesso, string cnpjCpf, CertificadoDigitalTelemetria[] certificados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarStatusCertificadosDigitais", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarStatusCertificadosDigitaisResponse")]
        System.Threading.Tasks.Task AtualizarStatusCertificadosDigitaisAsync(string chaveAcesso, string cnpjCpf, CertificadoDigitalTelemetria[] certificados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/InserirHistoricoBackup", ReplyAction="http://tempuri.org/IContratoValidacoes/InserirHistoricoBackupResponse")]
        void InserirHistoricoBackup(string chaveAcesso, string cnpjCpf, DravonexClienteHistoricoExecucaoBackup historicoBackup);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/InserirHistoricoBackup", ReplyAction="http://tempuri.org/IContratoValidacoes/InserirHistoricoBackupResponse")]
        System.Threading.Tasks.Task InserirHistoricoBackupAsync(string chaveAcesso, string cnpjCpf, DravonexClienteHistoricoExecucaoBackup historicoBackup);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarSenhaBackup", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarSenhaBackupResponse")]
        void AtualizarSenhaBackup(string chaveAcesso, string cnpjCpf, System.DateTime dataTrocaSenha, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/AtualizarSenhaBackup", ReplyAction="http://tempuri.org/IContratoValidacoes/AtualizarSenhaBackupResponse")]
        System.Threading.Tasks.Task AtualizarSenhaBackupAsync(string chaveAcesso, string cnpjCpf, System.DateTime dataTrocaSenha, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexMaster", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexMasterResponse")]
        bool ValidarLoginDravonexMaster(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexMaster", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexMasterResponse")]
        System.Threading.Tasks.Task<bool> ValidarLoginDravonexMasterAsync(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexUsuario", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexUsuarioResponse")]
        bool ValidarLoginDravonexUsuario(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexUsuario", ReplyAction="http://tempuri.org/IContratoValidacoes/ValidarLoginDravonexUsuarioResponse")]
        System.Threading.Tasks.Task<bool> ValidarLoginDravonexUsuarioAsync(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/InformarAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/InformarAcessoResponse")]
        void InformarAcesso(DravonexHistoricoLogin login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/InformarAcesso", ReplyAction="http://tempuri.org/IContratoValidacoes/InformarAcessoResponse")]
        System.Threading.Tasks.Task InformarAcessoAsync(DravonexHistoricoLogin login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/SincronizarDadosMobile", ReplyAction="http://tempuri.org/IContratoValidacoes/SincronizarDadosMobileResponse")]
        bool SincronizarDadosMobile(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/SincronizarDadosMobile", ReplyAction="http://tempuri.org/IContratoValidacoes/SincronizarDadosMobileResponse")]
        System.Threading.Tasks.Task<bool> SincronizarDadosMobileAsync(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/RetornarDadosAcessoMobile", ReplyAction="http://tempuri.org/IContratoValidacoes/RetornarDadosAcessoMobileResponse")]
        DadosAcessoMobile RetornarDadosAcessoMobile(string chaveAcesso, string cnpjCpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoValidacoes/RetornarDadosAcessoMobile", ReplyAction="http://tempuri.org/IContratoValidacoes/RetornarDadosAcessoMobileResponse")]
        System.Threading.Tasks.Task<DadosAcessoMobile> RetornarDadosAcessoMobileAsync(string chaveAcesso, string cnpjCpf);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EConectividadeEnvioSincronizacao", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum EConectividadeEnvioSincronizacao
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Offline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Erro = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EConectividadeRecebimentoSincronizacao", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum EConectividadeRecebimentoSincronizacao
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Offline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Erro = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ELocalBackup", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum ELocalBackup
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Local = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nuvem = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ETipoSistema", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum ETipoSistema
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DravonexGerenciador = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DravonexPDV = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DravonexConcentradorServico = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DravonexServicos = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DravonexMensageiroRemoto = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EStatusCertificadoDigital", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum EStatusCertificadoDigital
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valido = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expirando = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expirado = 2,
    }
}
