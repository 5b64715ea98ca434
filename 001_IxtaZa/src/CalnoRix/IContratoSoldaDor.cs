namespace CalnoRix
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CalnoRix.IContratoSoldaDor")]
    public interface IContratoSoldaDor
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/LoginMobile", ReplyAction="http://tempuri.org/IContratoSoldaDor/LoginMobileResponse")]
        ConfiguracaoMobile LoginMobile(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/LoginMobile", ReplyAction="http://tempuri.org/IContratoSoldaDor/LoginMobileResponse")]
        System.Threading.Tasks.Task<ConfiguracaoMobile> LoginMobileAsync(string chaveAcesso, string cnpjCpf, string numeroSerie, string nomeCelular);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracaoAppFidelidade", ReplyAction="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracaoAppFidelidadeResponse")]
        ConfiguracaoAppFidelidade BuscarConfiguracaoAppFidelidade(string alias);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracaoAppFidelidade", ReplyAction="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracaoAppFidelidadeResponse")]
        System.Threading.Tasks.Task<ConfiguracaoAppFidelidade> BuscarConfiguracaoAppFidelidadeAsync(string alias);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracoesAppFidelidade", ReplyAction="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracoesAppFidelidadeResponse")]
        ConfiguracaoAppFidelidade[] BuscarConfiguracoesAppFidelidade(string cidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracoesAppFidelidade", ReplyAction="http://tempuri.org/IContratoSoldaDor/BuscarConfiguracoesAppFidelidadeResponse")]
        System.Threading.Tasks.Task<ConfiguracaoAppFidelidade[]> BuscarConfiguracoesAppFidelidadeAsync(string cidade);
    }
}
