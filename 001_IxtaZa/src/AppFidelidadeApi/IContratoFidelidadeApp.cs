namespace AppFidelidadeApi
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppFidelidadeApi.IContratoAppFidelidade")]
    public interface IContratoAppFidelidade
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/OnLine", ReplyAction="http://tempuri.org/IContratoAppFidelidade/OnLineResponse")]
        bool OnLine();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/OnLine", ReplyAction="http://tempuri.org/IContratoAppFidelidade/OnLineResponse")]
        System.Threading.Tasks.Task<bool> OnLineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/CadastrarOuAtualizarCliente", ReplyAction="http://tempuri.org/IContratoAppFidelidade/CadastrarOuAtualizarClienteResponse")]
        ResultadoAppFidelidade CadastrarOuAtualizarCliente(DadosClienteAppFidelidade dados, bool atualizar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/CadastrarOuAtualizarCliente", ReplyAction="http://tempuri.org/IContratoAppFidelidade/CadastrarOuAtualizarClienteResponse")]
        System.Threading.Tasks.Task<ResultadoAppFidelidade> CadastrarOuAtualizarClienteAsync(DadosClienteAppFidelidade dados, bool atualizar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/Login", ReplyAction="http://tempuri.org/IContratoAppFidelidade/LoginResponse")]
        ResultadoAppFidelidade Login([System.ServiceModel.MessageParameterAttribute(Name="login")] string login1, string senha, string loginSocial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/Login", ReplyAction="http://tempuri.org/IContratoAppFidelidade/LoginResponse")]
        System.Threading.Tasks.Task<ResultadoAppFidelidade> LoginAsync(string login, string senha, string loginSocial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/RecuperarSenha", ReplyAction="http://tempuri.org/IContratoAppFidelidade/RecuperarSenhaResponse")]
        ResultadoAppFidelidade RecuperarSenha(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/RecuperarSenha", ReplyAction="http://tempuri.org/IContratoAppFidelidade/RecuperarSenhaResponse")]
        System.Threading.Tasks.Task<ResultadoAppFidelidade> RecuperarSenhaAsync(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/AtivarCadastro", ReplyAction="http://tempuri.org/IContratoAppFidelidade/AtivarCadastroResponse")]
        ResultadoAppFidelidade AtivarCadastro(string login, string senha, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoAppFidelidade/AtivarCadastro", ReplyAction="http://tempuri.org/IContratoAppFidelidade/AtivarCadastroResponse")]
        System.Threading.Tasks.Task<ResultadoAppFidelidade> AtivarCadastroAsync(string login, string senha, string codigo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ETipoErroResultadoAppFidelidade", Namespace="http://schemas.datacontract.org/2004/07/Dravonex.Entidades.Enums")]
    public enum ETipoErroResultadoAppFidelidade
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErroDesconhecido = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailJaUtilizado = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidarCodigoAtivacao = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CadastroInativo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsuarioOuSenhaInvalidos = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CpfCnpjJaFoiUtilizado = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RedefinirSenha = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlacaJaUtilizada = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TelefoneJaUtilizado = 8,
    }
}
