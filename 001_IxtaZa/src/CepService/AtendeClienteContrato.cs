namespace CepService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cliente.bean.master.sigep.bsb.correios.com.br/", ConfigurationName="CepService.AtendeCliente")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface AtendeCliente {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaServicosAdicionaisAtivosResponse buscaServicosAdicionaisAtivos(buscaServicosAdicionaisAtivos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaServicosAdicionaisAtivosResponse> buscaServicosAdicionaisAtivosAsync(buscaServicosAdicionaisAtivos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        fechaPlpResponse fechaPlp(fechaPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<fechaPlpResponse> fechaPlpAsync(fechaPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        calculaTarifaServicoResponse calculaTarifaServico(calculaTarifaServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<calculaTarifaServicoResponse> calculaTarifaServicoAsync(calculaTarifaServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        validaPlpResponse validaPlp(validaPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<validaPlpResponse> validaPlpAsync(validaPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        VerificaSeTodosObjetosCanceladosResponse VerificaSeTodosObjetosCancelados(VerificaSeTodosObjetosCancelados request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<VerificaSeTodosObjetosCanceladosResponse> VerificaSeTodosObjetosCanceladosAsync(VerificaSeTodosObjetosCancelados request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        cancelarObjetoResponse cancelarObjeto(cancelarObjeto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<cancelarObjetoResponse> cancelarObjetoAsync(cancelarObjeto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        pesquisarParametrosPorDescricaoResponse pesquisarParametrosPorDescricao(pesquisarParametrosPorDescricao request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<pesquisarParametrosPorDescricaoResponse> pesquisarParametrosPorDescricaoAsync(pesquisarParametrosPorDescricao request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        atualizaPagamentoNaEntregaResponse atualizaPagamentoNaEntrega(atualizaPagamentoNaEntrega request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<atualizaPagamentoNaEntregaResponse> atualizaPagamentoNaEntregaAsync(atualizaPagamentoNaEntrega request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        obterClienteAtualizacaoResponse obterClienteAtualizacao(obterClienteAtualizacao request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<obterClienteAtualizacaoResponse> obterClienteAtualizacaoAsync(obterClienteAtualizacao request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        verificaDisponibilidadeServicoResponse verificaDisponibilidadeServico(verificaDisponibilidadeServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<verificaDisponibilidadeServicoResponse> verificaDisponibilidadeServicoAsync(verificaDisponibilidadeServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        fechaPlpVariosServicosResponse fechaPlpVariosServicos(fechaPlpVariosServicos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<fechaPlpVariosServicosResponse> fechaPlpVariosServicosAsync(fechaPlpVariosServicos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        geraDigitoVerificadorEtiquetasResponse geraDigitoVerificadorEtiquetas(geraDigitoVerificadorEtiquetas request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<geraDigitoVerificadorEtiquetasResponse> geraDigitoVerificadorEtiquetasAsync(geraDigitoVerificadorEtiquetas request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        obterEmbalagemLRSResponse obterEmbalagemLRS(obterEmbalagemLRS request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<obterEmbalagemLRSResponse> obterEmbalagemLRSAsync(obterEmbalagemLRS request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        validaEtiquetaPLPResponse validaEtiquetaPLP(validaEtiquetaPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<validaEtiquetaPLPResponse> validaEtiquetaPLPAsync(validaEtiquetaPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaServicosValorDeclaradoResponse buscaServicosValorDeclarado(buscaServicosValorDeclarado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaServicosValorDeclaradoResponse> buscaServicosValorDeclaradoAsync(buscaServicosValorDeclarado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        consultaCEPResponse consultaCEP(consultaCEP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<consultaCEPResponse> consultaCEPAsync(consultaCEP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        integrarUsuarioScolResponse integrarUsuarioScol(integrarUsuarioScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<integrarUsuarioScolResponse> integrarUsuarioScolAsync(integrarUsuarioScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        pesquisarDimensoesServicoResponse pesquisarDimensoesServico(pesquisarDimensoesServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<pesquisarDimensoesServicoResponse> pesquisarDimensoesServicoAsync(pesquisarDimensoesServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        pesquisarEmbalagensPorServicoResponse pesquisarEmbalagensPorServico(pesquisarEmbalagensPorServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<pesquisarEmbalagensPorServicoResponse> pesquisarEmbalagensPorServicoAsync(pesquisarEmbalagensPorServico request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        atualizaRemessaAgrupadaResponse atualizaRemessaAgrupada(atualizaRemessaAgrupada request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<atualizaRemessaAgrupadaResponse> atualizaRemessaAgrupadaAsync(atualizaRemessaAgrupada request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        solicitaPLPResponse solicitaPLP(solicitaPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<solicitaPLPResponse> solicitaPLPAsync(solicitaPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        getStatusCartaoPostagemResponse getStatusCartaoPostagem(getStatusCartaoPostagem request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getStatusCartaoPostagemResponse> getStatusCartaoPostagemAsync(getStatusCartaoPostagem request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        verificaModalTransporteResponse verificaModalTransporte(verificaModalTransporte request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<verificaModalTransporteResponse> verificaModalTransporteAsync(verificaModalTransporte request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaDataAtualResponse buscaDataAtual(buscaDataAtual request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaDataAtualResponse> buscaDataAtualAsync(buscaDataAtual request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaTarifaValeResponse buscaTarifaVale(buscaTarifaVale request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaTarifaValeResponse> buscaTarifaValeAsync(buscaTarifaVale request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        validarPostagemSimultaneaResponse validarPostagemSimultanea(validarPostagemSimultanea request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<validarPostagemSimultaneaResponse> validarPostagemSimultaneaAsync(validarPostagemSimultanea request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        getStatusPLPResponse getStatusPLP(getStatusPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getStatusPLPResponse> getStatusPLPAsync(getStatusPLP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        pesquisarServicosAdicionaisResponse pesquisarServicosAdicionais(pesquisarServicosAdicionais request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<pesquisarServicosAdicionaisResponse> pesquisarServicosAdicionaisAsync(pesquisarServicosAdicionais request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaServicosXServicosAdicionaisResponse buscaServicosXServicosAdicionais(buscaServicosXServicosAdicionais request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaServicosXServicosAdicionaisResponse> buscaServicosXServicosAdicionaisAsync(buscaServicosXServicosAdicionais request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        cancelarPedidoScolResponse cancelarPedidoScol(cancelarPedidoScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<cancelarPedidoScolResponse> cancelarPedidoScolAsync(cancelarPedidoScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        bloquearObjetoResponse bloquearObjeto(bloquearObjeto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<bloquearObjetoResponse> bloquearObjetoAsync(bloquearObjeto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaContratoResponse buscaContrato(buscaContrato request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaContratoResponse> buscaContratoAsync(buscaContrato request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        solicitaEtiquetasResponse solicitaEtiquetas(solicitaEtiquetas request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<solicitaEtiquetasResponse> solicitaEtiquetasAsync(solicitaEtiquetas request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        solicitaXmlPlpResponse solicitaXmlPlp(solicitaXmlPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<solicitaXmlPlpResponse> solicitaXmlPlpAsync(solicitaXmlPlp request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        validarPostagemReversaResponse validarPostagemReversa(validarPostagemReversa request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<validarPostagemReversaResponse> validarPostagemReversaAsync(validarPostagemReversa request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaClienteResponse buscaCliente(buscaCliente request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaClienteResponse> buscaClienteAsync(buscaCliente request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaPagamentoEntregaResponse buscaPagamentoEntrega(buscaPagamentoEntrega request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaPagamentoEntregaResponse> buscaPagamentoEntregaAsync(buscaPagamentoEntrega request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        solicitarPostagemScolResponse solicitarPostagemScol(solicitarPostagemScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<solicitarPostagemScolResponse> solicitarPostagemScolAsync(solicitarPostagemScol request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaServicosResponse buscaServicos(buscaServicos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaServicosResponse> buscaServicosAsync(buscaServicos request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        obterMensagemParametrizadaResponse obterMensagemParametrizada(obterMensagemParametrizada request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<obterMensagemParametrizadaResponse> obterMensagemParametrizadaAsync(obterMensagemParametrizada request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        buscaOpcoesResponse buscaOpcoes(buscaOpcoes request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<buscaOpcoesResponse> buscaOpcoesAsync(buscaOpcoes request);
    }
}
