namespace CalnoRix
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CalnoRix.IContratoConsultas")]
    public interface IContratoConsultas
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarPorCodigoDeBarras", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarPorCodigoDeBarrasResponse")]
        InformacoesMercadoria CarregarPorCodigoDeBarras(string chaveAcesso, string cnpjCpf, string codigoDeBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarPorCodigoDeBarras", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarPorCodigoDeBarrasResponse")]
        System.Threading.Tasks.Task<InformacoesMercadoria> CarregarPorCodigoDeBarrasAsync(string chaveAcesso, string cnpjCpf, string codigoDeBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarPorDescricao", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarPorDescricaoResponse")]
        InformacoesMercadoria[] CarregarPorDescricao(string chaveAcesso, string cnpjCpf, string descricao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarPorDescricao", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarPorDescricaoResponse")]
        System.Threading.Tasks.Task<InformacoesMercadoria[]> CarregarPorDescricaoAsync(string chaveAcesso, string cnpjCpf, string descricao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarImagem", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarImagemResponse")]
        byte[] CarregarImagem(string chaveAcesso, string cnpjCpf, long mercadoriaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/CarregarImagem", ReplyAction="http://tempuri.org/IContratoConsultas/CarregarImagemResponse")]
        System.Threading.Tasks.Task<byte[]> CarregarImagemAsync(string chaveAcesso, string cnpjCpf, long mercadoriaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/BuscarInscricaoEstadual", ReplyAction="http://tempuri.org/IContratoConsultas/BuscarInscricaoEstadualResponse")]
        string BuscarInscricaoEstadual(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, long estadoId, string cnpjConsulta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/BuscarInscricaoEstadual", ReplyAction="http://tempuri.org/IContratoConsultas/BuscarInscricaoEstadualResponse")]
        System.Threading.Tasks.Task<string> BuscarInscricaoEstadualAsync(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, long estadoId, string cnpjConsulta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/InformarInscricoesEstaduais", ReplyAction="http://tempuri.org/IContratoConsultas/InformarInscricoesEstaduaisResponse")]
        void InformarInscricoesEstaduais(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, InscricaoEstadual[] ies);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/InformarInscricoesEstaduais", ReplyAction="http://tempuri.org/IContratoConsultas/InformarInscricoesEstaduaisResponse")]
        System.Threading.Tasks.Task InformarInscricoesEstaduaisAsync(string chaveAcesso, string cnpjCpfUnidadeDeNegocio, InscricaoEstadual[] ies);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/BuscarDravonexBaseMercadorias", ReplyAction="http://tempuri.org/IContratoConsultas/BuscarDravonexBaseMercadoriasResponse")]
        InformacoesMercadoria[] BuscarDravonexBaseMercadorias(string chaveDeAcesso, string cnpjCpf, string[] codigosDeBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/BuscarDravonexBaseMercadorias", ReplyAction="http://tempuri.org/IContratoConsultas/BuscarDravonexBaseMercadoriasResponse")]
        System.Threading.Tasks.Task<InformacoesMercadoria[]> BuscarDravonexBaseMercadoriasAsync(string chaveDeAcesso, string cnpjCpf, string[] codigosDeBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/DownloadDravonexXmlContingencia", ReplyAction="http://tempuri.org/IContratoConsultas/DownloadDravonexXmlContingenciaResponse")]
        DravonexXmlContingencia DownloadDravonexXmlContingencia(string chaveDeAcesso, string cnpjCpf, string chaveXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IContratoConsultas/DownloadDravonexXmlContingencia", ReplyAction="http://tempuri.org/IContratoConsultas/DownloadDravonexXmlContingenciaResponse")]
        System.Threading.Tasks.Task<DravonexXmlContingencia> DownloadDravonexXmlContingenciaAsync(string chaveDeAcesso, string cnpjCpf, string chaveXml);
    }
}
