namespace CepService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AtendeClienteClient : System.ServiceModel.ClientBase<AtendeCliente>, AtendeCliente {
        
        protected override AtendeCliente CreateChannel()
        {
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
                return base.CreateChannel();
            }
            else
            {
                return new AtendeClienteClientChannel(this);
            }
            
        }

        private class AtendeClienteClientChannel : ChannelBase<AtendeCliente>, AtendeCliente
        {
            public AtendeClienteClientChannel(System.ServiceModel.ClientBase<AtendeCliente> client) : base(client)
            {

            }

            public buscaServicosAdicionaisAtivosResponse buscaServicosAdicionaisAtivos(buscaServicosAdicionaisAtivos request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaServicosAdicionaisAtivosResponse> buscaServicosAdicionaisAtivosAsync(buscaServicosAdicionaisAtivos request)
            {
                throw new NotImplementedException();
            }

            public fechaPlpResponse fechaPlp(fechaPlp request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<fechaPlpResponse> fechaPlpAsync(fechaPlp request)
            {
                throw new NotImplementedException();
            }

            public calculaTarifaServicoResponse calculaTarifaServico(calculaTarifaServico request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<calculaTarifaServicoResponse> calculaTarifaServicoAsync(calculaTarifaServico request)
            {
                throw new NotImplementedException();
            }

            public validaPlpResponse validaPlp(validaPlp request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<validaPlpResponse> validaPlpAsync(validaPlp request)
            {
                throw new NotImplementedException();
            }

            public VerificaSeTodosObjetosCanceladosResponse VerificaSeTodosObjetosCancelados(VerificaSeTodosObjetosCancelados request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<VerificaSeTodosObjetosCanceladosResponse> VerificaSeTodosObjetosCanceladosAsync(VerificaSeTodosObjetosCancelados request)
            {
                throw new NotImplementedException();
            }

            public cancelarObjetoResponse cancelarObjeto(cancelarObjeto request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<cancelarObjetoResponse> cancelarObjetoAsync(cancelarObjeto request)
            {
                throw new NotImplementedException();
            }

            public pesquisarParametrosPorDescricaoResponse pesquisarParametrosPorDescricao(pesquisarParametrosPorDescricao request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<pesquisarParametrosPorDescricaoResponse> pesquisarParametrosPorDescricaoAsync(pesquisarParametrosPorDescricao request)
            {
                throw new NotImplementedException();
            }

            public atualizaPagamentoNaEntregaResponse atualizaPagamentoNaEntrega(atualizaPagamentoNaEntrega request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<atualizaPagamentoNaEntregaResponse> atualizaPagamentoNaEntregaAsync(atualizaPagamentoNaEntrega request)
            {
                throw new NotImplementedException();
            }

            public obterClienteAtualizacaoResponse obterClienteAtualizacao(obterClienteAtualizacao request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<obterClienteAtualizacaoResponse> obterClienteAtualizacaoAsync(obterClienteAtualizacao request)
            {
                throw new NotImplementedException();
            }

            public verificaDisponibilidadeServicoResponse verificaDisponibilidadeServico(verificaDisponibilidadeServico request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<verificaDisponibilidadeServicoResponse> verificaDisponibilidadeServicoAsync(verificaDisponibilidadeServico request)
            {
                throw new NotImplementedException();
            }

            public fechaPlpVariosServicosResponse fechaPlpVariosServicos(fechaPlpVariosServicos request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<fechaPlpVariosServicosResponse> fechaPlpVariosServicosAsync(fechaPlpVariosServicos request)
            {
                throw new NotImplementedException();
            }

            public geraDigitoVerificadorEtiquetasResponse geraDigitoVerificadorEtiquetas(geraDigitoVerificadorEtiquetas request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<geraDigitoVerificadorEtiquetasResponse> geraDigitoVerificadorEtiquetasAsync(geraDigitoVerificadorEtiquetas request)
            {
                throw new NotImplementedException();
            }

            public obterEmbalagemLRSResponse obterEmbalagemLRS(obterEmbalagemLRS request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<obterEmbalagemLRSResponse> obterEmbalagemLRSAsync(obterEmbalagemLRS request)
            {
                throw new NotImplementedException();
            }

            public validaEtiquetaPLPResponse validaEtiquetaPLP(validaEtiquetaPLP request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<validaEtiquetaPLPResponse> validaEtiquetaPLPAsync(validaEtiquetaPLP request)
            {
                throw new NotImplementedException();
            }

            public buscaServicosValorDeclaradoResponse buscaServicosValorDeclarado(buscaServicosValorDeclarado request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaServicosValorDeclaradoResponse> buscaServicosValorDeclaradoAsync(buscaServicosValorDeclarado request)
            {
                throw new NotImplementedException();
            }

            public consultaCEPResponse consultaCEP(consultaCEP request)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = this.BeginInvoke("consultaCEP", _args, null, null);
                while (!_result.IsCompleted)
                {
                }
                object _retval = this.EndInvoke("consultaCEP", _args, _result);
                return ((consultaCEPResponse)(_retval));
            }

            public System.Threading.Tasks.Task<consultaCEPResponse> consultaCEPAsync(consultaCEP request)
            {
                throw new NotImplementedException();
            }

            public integrarUsuarioScolResponse integrarUsuarioScol(integrarUsuarioScol request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<integrarUsuarioScolResponse> integrarUsuarioScolAsync(integrarUsuarioScol request)
            {
                throw new NotImplementedException();
            }

            public pesquisarDimensoesServicoResponse pesquisarDimensoesServico(pesquisarDimensoesServico request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<pesquisarDimensoesServicoResponse> pesquisarDimensoesServicoAsync(pesquisarDimensoesServico request)
            {
                throw new NotImplementedException();
            }

            public pesquisarEmbalagensPorServicoResponse pesquisarEmbalagensPorServico(pesquisarEmbalagensPorServico request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<pesquisarEmbalagensPorServicoResponse> pesquisarEmbalagensPorServicoAsync(pesquisarEmbalagensPorServico request)
            {
                throw new NotImplementedException();
            }

            public atualizaRemessaAgrupadaResponse atualizaRemessaAgrupada(atualizaRemessaAgrupada request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<atualizaRemessaAgrupadaResponse> atualizaRemessaAgrupadaAsync(atualizaRemessaAgrupada request)
            {
                throw new NotImplementedException();
            }

            public solicitaPLPResponse solicitaPLP(solicitaPLP request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<solicitaPLPResponse> solicitaPLPAsync(solicitaPLP request)
            {
                throw new NotImplementedException();
            }

            public getStatusCartaoPostagemResponse getStatusCartaoPostagem(getStatusCartaoPostagem request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<getStatusCartaoPostagemResponse> getStatusCartaoPostagemAsync(getStatusCartaoPostagem request)
            {
                throw new NotImplementedException();
            }

            public verificaModalTransporteResponse verificaModalTransporte(verificaModalTransporte request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<verificaModalTransporteResponse> verificaModalTransporteAsync(verificaModalTransporte request)
            {
                throw new NotImplementedException();
            }

            public buscaDataAtualResponse buscaDataAtual(buscaDataAtual request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaDataAtualResponse> buscaDataAtualAsync(buscaDataAtual request)
            {
                throw new NotImplementedException();
            }

            public buscaTarifaValeResponse buscaTarifaVale(buscaTarifaVale request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaTarifaValeResponse> buscaTarifaValeAsync(buscaTarifaVale request)
            {
                throw new NotImplementedException();
            }

            public validarPostagemSimultaneaResponse validarPostagemSimultanea(validarPostagemSimultanea request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<validarPostagemSimultaneaResponse> validarPostagemSimultaneaAsync(validarPostagemSimultanea request)
            {
                throw new NotImplementedException();
            }

            public getStatusPLPResponse getStatusPLP(getStatusPLP request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<getStatusPLPResponse> getStatusPLPAsync(getStatusPLP request)
            {
                throw new NotImplementedException();
            }

            public pesquisarServicosAdicionaisResponse pesquisarServicosAdicionais(pesquisarServicosAdicionais request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<pesquisarServicosAdicionaisResponse> pesquisarServicosAdicionaisAsync(pesquisarServicosAdicionais request)
            {
                throw new NotImplementedException();
            }

            public buscaServicosXServicosAdicionaisResponse buscaServicosXServicosAdicionais(buscaServicosXServicosAdicionais request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaServicosXServicosAdicionaisResponse> buscaServicosXServicosAdicionaisAsync(buscaServicosXServicosAdicionais request)
            {
                throw new NotImplementedException();
            }

            public cancelarPedidoScolResponse cancelarPedidoScol(cancelarPedidoScol request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<cancelarPedidoScolResponse> cancelarPedidoScolAsync(cancelarPedidoScol request)
            {
                throw new NotImplementedException();
            }

            public bloquearObjetoResponse bloquearObjeto(bloquearObjeto request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<bloquearObjetoResponse> bloquearObjetoAsync(bloquearObjeto request)
            {
                throw new NotImplementedException();
            }

            public buscaContratoResponse buscaContrato(buscaContrato request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaContratoResponse> buscaContratoAsync(buscaContrato request)
            {
                throw new NotImplementedException();
            }

            public solicitaEtiquetasResponse solicitaEtiquetas(solicitaEtiquetas request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<solicitaEtiquetasResponse> solicitaEtiquetasAsync(solicitaEtiquetas request)
            {
                throw new NotImplementedException();
            }

            public solicitaXmlPlpResponse solicitaXmlPlp(solicitaXmlPlp request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<solicitaXmlPlpResponse> solicitaXmlPlpAsync(solicitaXmlPlp request)
            {
                throw new NotImplementedException();
            }

            public validarPostagemReversaResponse validarPostagemReversa(validarPostagemReversa request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<validarPostagemReversaResponse> validarPostagemReversaAsync(validarPostagemReversa request)
            {
                throw new NotImplementedException();
            }

            public buscaClienteResponse buscaCliente(buscaCliente request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaClienteResponse> buscaClienteAsync(buscaCliente request)
            {
                throw new NotImplementedException();
            }

            public buscaPagamentoEntregaResponse buscaPagamentoEntrega(buscaPagamentoEntrega request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaPagamentoEntregaResponse> buscaPagamentoEntregaAsync(buscaPagamentoEntrega request)
            {
                throw new NotImplementedException();
            }

            public solicitarPostagemScolResponse solicitarPostagemScol(solicitarPostagemScol request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<solicitarPostagemScolResponse> solicitarPostagemScolAsync(solicitarPostagemScol request)
            {
                throw new NotImplementedException();
            }

            public buscaServicosResponse buscaServicos(buscaServicos request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaServicosResponse> buscaServicosAsync(buscaServicos request)
            {
                throw new NotImplementedException();
            }

            public obterMensagemParametrizadaResponse obterMensagemParametrizada(obterMensagemParametrizada request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<obterMensagemParametrizadaResponse> obterMensagemParametrizadaAsync(obterMensagemParametrizada request)
            {
                throw new NotImplementedException();
            }

            public buscaOpcoesResponse buscaOpcoes(buscaOpcoes request)
            {
                throw new NotImplementedException();
            }

            public System.Threading.Tasks.Task<buscaOpcoesResponse> buscaOpcoesAsync(buscaOpcoes request)
            {
                throw new NotImplementedException();
            }
        }

        public enum EndpointConfiguration
        {

            AtendeClientePort,
        }
        public AtendeClienteClient() : 
                base(AtendeClienteClient.GetDefaultBinding(), AtendeClienteClient.GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.AtendeClientePort.ToString();
        }
        
        public AtendeClienteClient(EndpointConfiguration endpointConfiguration) : 
                base(AtendeClienteClient.GetBindingForEndpoint(endpointConfiguration), AtendeClienteClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AtendeClienteClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(AtendeClienteClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AtendeClienteClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(AtendeClienteClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AtendeClienteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaServicosAdicionaisAtivosResponse CepService.AtendeCliente.buscaServicosAdicionaisAtivos(buscaServicosAdicionaisAtivos request)
        {
            return base.Channel.buscaServicosAdicionaisAtivos(request);
        }
        
        public servicoAdicionalXML[] buscaServicosAdicionaisAtivos(string usuario, string senha)
        {
            buscaServicosAdicionaisAtivos inValue = new buscaServicosAdicionaisAtivos();
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaServicosAdicionaisAtivosResponse retVal = ((AtendeCliente)(this)).buscaServicosAdicionaisAtivos(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaServicosAdicionaisAtivosResponse> CepService.AtendeCliente.buscaServicosAdicionaisAtivosAsync(buscaServicosAdicionaisAtivos request)
        {
            return base.Channel.buscaServicosAdicionaisAtivosAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaServicosAdicionaisAtivosResponse> buscaServicosAdicionaisAtivosAsync(string usuario, string senha)
        {
            buscaServicosAdicionaisAtivos inValue = new buscaServicosAdicionaisAtivos();
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaServicosAdicionaisAtivosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fechaPlpResponse CepService.AtendeCliente.fechaPlp(fechaPlp request)
        {
            return base.Channel.fechaPlp(request);
        }
        
        public long fechaPlp(string xml, long idPlpCliente, string cartaoPostagem, string faixaEtiquetas, string usuario, string senha)
        {
            fechaPlp inValue = new fechaPlp();
            inValue.xml = xml;
            inValue.idPlpCliente = idPlpCliente;
            inValue.cartaoPostagem = cartaoPostagem;
            inValue.faixaEtiquetas = faixaEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            fechaPlpResponse retVal = ((AtendeCliente)(this)).fechaPlp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<fechaPlpResponse> CepService.AtendeCliente.fechaPlpAsync(fechaPlp request)
        {
            return base.Channel.fechaPlpAsync(request);
        }
        
        public System.Threading.Tasks.Task<fechaPlpResponse> fechaPlpAsync(string xml, long idPlpCliente, string cartaoPostagem, string faixaEtiquetas, string usuario, string senha)
        {
            fechaPlp inValue = new fechaPlp();
            inValue.xml = xml;
            inValue.idPlpCliente = idPlpCliente;
            inValue.cartaoPostagem = cartaoPostagem;
            inValue.faixaEtiquetas = faixaEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).fechaPlpAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculaTarifaServicoResponse CepService.AtendeCliente.calculaTarifaServico(calculaTarifaServico request)
        {
            return base.Channel.calculaTarifaServico(request);
        }
        
        public string calculaTarifaServico(string codAdministrativo, string usuario, string senha, string codServico, string cepOrigem, string cepDestino, string peso, int codFormato, double comprimento, double altura, double largura, double diametro, string codMaoPropria, double valorDeclarado, string codAvisoRecebimento)
        {
            calculaTarifaServico inValue = new calculaTarifaServico();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.codServico = codServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.peso = peso;
            inValue.codFormato = codFormato;
            inValue.comprimento = comprimento;
            inValue.altura = altura;
            inValue.largura = largura;
            inValue.diametro = diametro;
            inValue.codMaoPropria = codMaoPropria;
            inValue.valorDeclarado = valorDeclarado;
            inValue.codAvisoRecebimento = codAvisoRecebimento;
            calculaTarifaServicoResponse retVal = ((AtendeCliente)(this)).calculaTarifaServico(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<calculaTarifaServicoResponse> CepService.AtendeCliente.calculaTarifaServicoAsync(calculaTarifaServico request)
        {
            return base.Channel.calculaTarifaServicoAsync(request);
        }
        
        public System.Threading.Tasks.Task<calculaTarifaServicoResponse> calculaTarifaServicoAsync(string codAdministrativo, string usuario, string senha, string codServico, string cepOrigem, string cepDestino, string peso, int codFormato, double comprimento, double altura, double largura, double diametro, string codMaoPropria, double valorDeclarado, string codAvisoRecebimento)
        {
            calculaTarifaServico inValue = new calculaTarifaServico();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.codServico = codServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.peso = peso;
            inValue.codFormato = codFormato;
            inValue.comprimento = comprimento;
            inValue.altura = altura;
            inValue.largura = largura;
            inValue.diametro = diametro;
            inValue.codMaoPropria = codMaoPropria;
            inValue.valorDeclarado = valorDeclarado;
            inValue.codAvisoRecebimento = codAvisoRecebimento;
            return ((AtendeCliente)(this)).calculaTarifaServicoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validaPlpResponse CepService.AtendeCliente.validaPlp(validaPlp request)
        {
            return base.Channel.validaPlp(request);
        }
        
        public bool validaPlp(long cliente, string numero, long diretoria, string cartao, string unidadePostagem, long servico, string[] servicosAdicionais, string usuario, string senha)
        {
            validaPlp inValue = new validaPlp();
            inValue.cliente = cliente;
            inValue.numero = numero;
            inValue.diretoria = diretoria;
            inValue.cartao = cartao;
            inValue.unidadePostagem = unidadePostagem;
            inValue.servico = servico;
            inValue.servicosAdicionais = servicosAdicionais;
            inValue.usuario = usuario;
            inValue.senha = senha;
            validaPlpResponse retVal = ((AtendeCliente)(this)).validaPlp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validaPlpResponse> CepService.AtendeCliente.validaPlpAsync(validaPlp request)
        {
            return base.Channel.validaPlpAsync(request);
        }
        
        public System.Threading.Tasks.Task<validaPlpResponse> validaPlpAsync(long cliente, string numero, long diretoria, string cartao, string unidadePostagem, long servico, string[] servicosAdicionais, string usuario, string senha)
        {
            validaPlp inValue = new validaPlp();
            inValue.cliente = cliente;
            inValue.numero = numero;
            inValue.diretoria = diretoria;
            inValue.cartao = cartao;
            inValue.unidadePostagem = unidadePostagem;
            inValue.servico = servico;
            inValue.servicosAdicionais = servicosAdicionais;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).validaPlpAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificaSeTodosObjetosCanceladosResponse CepService.AtendeCliente.VerificaSeTodosObjetosCancelados(VerificaSeTodosObjetosCancelados request)
        {
            return base.Channel.VerificaSeTodosObjetosCancelados(request);
        }
        
        public bool VerificaSeTodosObjetosCancelados(objetoPostal[] arg0)
        {
            VerificaSeTodosObjetosCancelados inValue = new VerificaSeTodosObjetosCancelados();
            inValue.arg0 = arg0;
            VerificaSeTodosObjetosCanceladosResponse retVal = ((AtendeCliente)(this)).VerificaSeTodosObjetosCancelados(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VerificaSeTodosObjetosCanceladosResponse> CepService.AtendeCliente.VerificaSeTodosObjetosCanceladosAsync(VerificaSeTodosObjetosCancelados request)
        {
            return base.Channel.VerificaSeTodosObjetosCanceladosAsync(request);
        }
        
        public System.Threading.Tasks.Task<VerificaSeTodosObjetosCanceladosResponse> VerificaSeTodosObjetosCanceladosAsync(objetoPostal[] arg0)
        {
            VerificaSeTodosObjetosCancelados inValue = new VerificaSeTodosObjetosCancelados();
            inValue.arg0 = arg0;
            return ((AtendeCliente)(this)).VerificaSeTodosObjetosCanceladosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarObjetoResponse CepService.AtendeCliente.cancelarObjeto(cancelarObjeto request)
        {
            return base.Channel.cancelarObjeto(request);
        }
        
        public bool cancelarObjeto(long idPlp, string numeroEtiqueta, string usuario, string senha)
        {
            cancelarObjeto inValue = new cancelarObjeto();
            inValue.idPlp = idPlp;
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            cancelarObjetoResponse retVal = ((AtendeCliente)(this)).cancelarObjeto(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelarObjetoResponse> CepService.AtendeCliente.cancelarObjetoAsync(cancelarObjeto request)
        {
            return base.Channel.cancelarObjetoAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelarObjetoResponse> cancelarObjetoAsync(long idPlp, string numeroEtiqueta, string usuario, string senha)
        {
            cancelarObjeto inValue = new cancelarObjeto();
            inValue.idPlp = idPlp;
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).cancelarObjetoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pesquisarParametrosPorDescricaoResponse CepService.AtendeCliente.pesquisarParametrosPorDescricao(pesquisarParametrosPorDescricao request)
        {
            return base.Channel.pesquisarParametrosPorDescricao(request);
        }
        
        public dimensaoTO pesquisarParametrosPorDescricao(string prefix)
        {
            pesquisarParametrosPorDescricao inValue = new pesquisarParametrosPorDescricao();
            inValue.prefix = prefix;
            pesquisarParametrosPorDescricaoResponse retVal = ((AtendeCliente)(this)).pesquisarParametrosPorDescricao(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pesquisarParametrosPorDescricaoResponse> CepService.AtendeCliente.pesquisarParametrosPorDescricaoAsync(pesquisarParametrosPorDescricao request)
        {
            return base.Channel.pesquisarParametrosPorDescricaoAsync(request);
        }
        
        public System.Threading.Tasks.Task<pesquisarParametrosPorDescricaoResponse> pesquisarParametrosPorDescricaoAsync(string prefix)
        {
            pesquisarParametrosPorDescricao inValue = new pesquisarParametrosPorDescricao();
            inValue.prefix = prefix;
            return ((AtendeCliente)(this)).pesquisarParametrosPorDescricaoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        atualizaPagamentoNaEntregaResponse CepService.AtendeCliente.atualizaPagamentoNaEntrega(atualizaPagamentoNaEntrega request)
        {
            return base.Channel.atualizaPagamentoNaEntrega(request);
        }
        
        public string atualizaPagamentoNaEntrega(string usuario, string senha)
        {
            atualizaPagamentoNaEntrega inValue = new atualizaPagamentoNaEntrega();
            inValue.usuario = usuario;
            inValue.senha = senha;
            atualizaPagamentoNaEntregaResponse retVal = ((AtendeCliente)(this)).atualizaPagamentoNaEntrega(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<atualizaPagamentoNaEntregaResponse> CepService.AtendeCliente.atualizaPagamentoNaEntregaAsync(atualizaPagamentoNaEntrega request)
        {
            return base.Channel.atualizaPagamentoNaEntregaAsync(request);
        }
        
        public System.Threading.Tasks.Task<atualizaPagamentoNaEntregaResponse> atualizaPagamentoNaEntregaAsync(string usuario, string senha)
        {
            atualizaPagamentoNaEntrega inValue = new atualizaPagamentoNaEntrega();
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).atualizaPagamentoNaEntregaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obterClienteAtualizacaoResponse CepService.AtendeCliente.obterClienteAtualizacao(obterClienteAtualizacao request)
        {
            return base.Channel.obterClienteAtualizacao(request);
        }
        
        public System.DateTime obterClienteAtualizacao(string cnpjCliente, string usuario, string senha)
        {
            obterClienteAtualizacao inValue = new obterClienteAtualizacao();
            inValue.cnpjCliente = cnpjCliente;
            inValue.usuario = usuario;
            inValue.senha = senha;
            obterClienteAtualizacaoResponse retVal = ((AtendeCliente)(this)).obterClienteAtualizacao(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<obterClienteAtualizacaoResponse> CepService.AtendeCliente.obterClienteAtualizacaoAsync(obterClienteAtualizacao request)
        {
            return base.Channel.obterClienteAtualizacaoAsync(request);
        }
        
        public System.Threading.Tasks.Task<obterClienteAtualizacaoResponse> obterClienteAtualizacaoAsync(string cnpjCliente, string usuario, string senha)
        {
            obterClienteAtualizacao inValue = new obterClienteAtualizacao();
            inValue.cnpjCliente = cnpjCliente;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).obterClienteAtualizacaoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verificaDisponibilidadeServicoResponse CepService.AtendeCliente.verificaDisponibilidadeServico(verificaDisponibilidadeServico request)
        {
            return base.Channel.verificaDisponibilidadeServico(request);
        }
        
        public string verificaDisponibilidadeServico(int codAdministrativo, string numeroServico, string cepOrigem, string cepDestino, string usuario, string senha)
        {
            verificaDisponibilidadeServico inValue = new verificaDisponibilidadeServico();
            inValue.codAdministrativo = codAdministrativo;
            inValue.numeroServico = numeroServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.usuario = usuario;
            inValue.senha = senha;
            verificaDisponibilidadeServicoResponse retVal = ((AtendeCliente)(this)).verificaDisponibilidadeServico(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verificaDisponibilidadeServicoResponse> CepService.AtendeCliente.verificaDisponibilidadeServicoAsync(verificaDisponibilidadeServico request)
        {
            return base.Channel.verificaDisponibilidadeServicoAsync(request);
        }
        
        public System.Threading.Tasks.Task<verificaDisponibilidadeServicoResponse> verificaDisponibilidadeServicoAsync(int codAdministrativo, string numeroServico, string cepOrigem, string cepDestino, string usuario, string senha)
        {
            verificaDisponibilidadeServico inValue = new verificaDisponibilidadeServico();
            inValue.codAdministrativo = codAdministrativo;
            inValue.numeroServico = numeroServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).verificaDisponibilidadeServicoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fechaPlpVariosServicosResponse CepService.AtendeCliente.fechaPlpVariosServicos(fechaPlpVariosServicos request)
        {
            return base.Channel.fechaPlpVariosServicos(request);
        }
        
        public long fechaPlpVariosServicos(string xml, long idPlpCliente, string cartaoPostagem, string[] listaEtiquetas, string usuario, string senha)
        {
            fechaPlpVariosServicos inValue = new fechaPlpVariosServicos();
            inValue.xml = xml;
            inValue.idPlpCliente = idPlpCliente;
            inValue.cartaoPostagem = cartaoPostagem;
            inValue.listaEtiquetas = listaEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            fechaPlpVariosServicosResponse retVal = ((AtendeCliente)(this)).fechaPlpVariosServicos(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<fechaPlpVariosServicosResponse> CepService.AtendeCliente.fechaPlpVariosServicosAsync(fechaPlpVariosServicos request)
        {
            return base.Channel.fechaPlpVariosServicosAsync(request);
        }
        
        public System.Threading.Tasks.Task<fechaPlpVariosServicosResponse> fechaPlpVariosServicosAsync(string xml, long idPlpCliente, string cartaoPostagem, string[] listaEtiquetas, string usuario, string senha)
        {
            fechaPlpVariosServicos inValue = new fechaPlpVariosServicos();
            inValue.xml = xml;
            inValue.idPlpCliente = idPlpCliente;
            inValue.cartaoPostagem = cartaoPostagem;
            inValue.listaEtiquetas = listaEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).fechaPlpVariosServicosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        geraDigitoVerificadorEtiquetasResponse CepService.AtendeCliente.geraDigitoVerificadorEtiquetas(geraDigitoVerificadorEtiquetas request)
        {
            return base.Channel.geraDigitoVerificadorEtiquetas(request);
        }
        
        public int[] geraDigitoVerificadorEtiquetas(string[] etiquetas, string usuario, string senha)
        {
            geraDigitoVerificadorEtiquetas inValue = new geraDigitoVerificadorEtiquetas();
            inValue.etiquetas = etiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            geraDigitoVerificadorEtiquetasResponse retVal = ((AtendeCliente)(this)).geraDigitoVerificadorEtiquetas(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<geraDigitoVerificadorEtiquetasResponse> CepService.AtendeCliente.geraDigitoVerificadorEtiquetasAsync(geraDigitoVerificadorEtiquetas request)
        {
            return base.Channel.geraDigitoVerificadorEtiquetasAsync(request);
        }
        
        public System.Threading.Tasks.Task<geraDigitoVerificadorEtiquetasResponse> geraDigitoVerificadorEtiquetasAsync(string[] etiquetas, string usuario, string senha)
        {
            geraDigitoVerificadorEtiquetas inValue = new geraDigitoVerificadorEtiquetas();
            inValue.etiquetas = etiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).geraDigitoVerificadorEtiquetasAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obterEmbalagemLRSResponse CepService.AtendeCliente.obterEmbalagemLRS(obterEmbalagemLRS request)
        {
            return base.Channel.obterEmbalagemLRS(request);
        }
        
        public embalagemLRSMaster[] obterEmbalagemLRS()
        {
            obterEmbalagemLRS inValue = new obterEmbalagemLRS();
            obterEmbalagemLRSResponse retVal = ((AtendeCliente)(this)).obterEmbalagemLRS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<obterEmbalagemLRSResponse> CepService.AtendeCliente.obterEmbalagemLRSAsync(obterEmbalagemLRS request)
        {
            return base.Channel.obterEmbalagemLRSAsync(request);
        }
        
        public System.Threading.Tasks.Task<obterEmbalagemLRSResponse> obterEmbalagemLRSAsync()
        {
            obterEmbalagemLRS inValue = new obterEmbalagemLRS();
            return ((AtendeCliente)(this)).obterEmbalagemLRSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validaEtiquetaPLPResponse CepService.AtendeCliente.validaEtiquetaPLP(validaEtiquetaPLP request)
        {
            return base.Channel.validaEtiquetaPLP(request);
        }
        
        public bool validaEtiquetaPLP(string numeroEtiqueta, long idPlp, string usuario, string senha)
        {
            validaEtiquetaPLP inValue = new validaEtiquetaPLP();
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.idPlp = idPlp;
            inValue.usuario = usuario;
            inValue.senha = senha;
            validaEtiquetaPLPResponse retVal = ((AtendeCliente)(this)).validaEtiquetaPLP(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validaEtiquetaPLPResponse> CepService.AtendeCliente.validaEtiquetaPLPAsync(validaEtiquetaPLP request)
        {
            return base.Channel.validaEtiquetaPLPAsync(request);
        }
        
        public System.Threading.Tasks.Task<validaEtiquetaPLPResponse> validaEtiquetaPLPAsync(string numeroEtiqueta, long idPlp, string usuario, string senha)
        {
            validaEtiquetaPLP inValue = new validaEtiquetaPLP();
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.idPlp = idPlp;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).validaEtiquetaPLPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaServicosValorDeclaradoResponse CepService.AtendeCliente.buscaServicosValorDeclarado(buscaServicosValorDeclarado request)
        {
            return base.Channel.buscaServicosValorDeclarado(request);
        }
        
        public string[] buscaServicosValorDeclarado(string usuario, string senha)
        {
            buscaServicosValorDeclarado inValue = new buscaServicosValorDeclarado();
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaServicosValorDeclaradoResponse retVal = ((AtendeCliente)(this)).buscaServicosValorDeclarado(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaServicosValorDeclaradoResponse> CepService.AtendeCliente.buscaServicosValorDeclaradoAsync(buscaServicosValorDeclarado request)
        {
            return base.Channel.buscaServicosValorDeclaradoAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaServicosValorDeclaradoResponse> buscaServicosValorDeclaradoAsync(string usuario, string senha)
        {
            buscaServicosValorDeclarado inValue = new buscaServicosValorDeclarado();
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaServicosValorDeclaradoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaCEPResponse CepService.AtendeCliente.consultaCEP(consultaCEP request)
        {
            return base.Channel.consultaCEP(request);
        }
        
        public enderecoERP consultaCEP(string cep)
        {
            consultaCEP inValue = new consultaCEP();
            inValue.cep = cep;
            consultaCEPResponse retVal = ((AtendeCliente)(this)).consultaCEP(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultaCEPResponse> CepService.AtendeCliente.consultaCEPAsync(consultaCEP request)
        {
            return base.Channel.consultaCEPAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultaCEPResponse> consultaCEPAsync(string cep)
        {
            consultaCEP inValue = new consultaCEP();
            inValue.cep = cep;
            return ((AtendeCliente)(this)).consultaCEPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        integrarUsuarioScolResponse CepService.AtendeCliente.integrarUsuarioScol(integrarUsuarioScol request)
        {
            return base.Channel.integrarUsuarioScol(request);
        }
        
        public bool integrarUsuarioScol(int codAdministrativo, string usuario, string senha)
        {
            integrarUsuarioScol inValue = new integrarUsuarioScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            integrarUsuarioScolResponse retVal = ((AtendeCliente)(this)).integrarUsuarioScol(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<integrarUsuarioScolResponse> CepService.AtendeCliente.integrarUsuarioScolAsync(integrarUsuarioScol request)
        {
            return base.Channel.integrarUsuarioScolAsync(request);
        }
        
        public System.Threading.Tasks.Task<integrarUsuarioScolResponse> integrarUsuarioScolAsync(int codAdministrativo, string usuario, string senha)
        {
            integrarUsuarioScol inValue = new integrarUsuarioScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).integrarUsuarioScolAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pesquisarDimensoesServicoResponse CepService.AtendeCliente.pesquisarDimensoesServico(pesquisarDimensoesServico request)
        {
            return base.Channel.pesquisarDimensoesServico(request);
        }
        
        public dimensaoTO pesquisarDimensoesServico(string codigo, string embalagem)
        {
            pesquisarDimensoesServico inValue = new pesquisarDimensoesServico();
            inValue.codigo = codigo;
            inValue.embalagem = embalagem;
            pesquisarDimensoesServicoResponse retVal = ((AtendeCliente)(this)).pesquisarDimensoesServico(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pesquisarDimensoesServicoResponse> CepService.AtendeCliente.pesquisarDimensoesServicoAsync(pesquisarDimensoesServico request)
        {
            return base.Channel.pesquisarDimensoesServicoAsync(request);
        }
        
        public System.Threading.Tasks.Task<pesquisarDimensoesServicoResponse> pesquisarDimensoesServicoAsync(string codigo, string embalagem)
        {
            pesquisarDimensoesServico inValue = new pesquisarDimensoesServico();
            inValue.codigo = codigo;
            inValue.embalagem = embalagem;
            return ((AtendeCliente)(this)).pesquisarDimensoesServicoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pesquisarEmbalagensPorServicoResponse CepService.AtendeCliente.pesquisarEmbalagensPorServico(pesquisarEmbalagensPorServico request)
        {
            return base.Channel.pesquisarEmbalagensPorServico(request);
        }
        
        public tipoEmbalagem[] pesquisarEmbalagensPorServico(string codigo)
        {
            pesquisarEmbalagensPorServico inValue = new pesquisarEmbalagensPorServico();
            inValue.codigo = codigo;
            pesquisarEmbalagensPorServicoResponse retVal = ((AtendeCliente)(this)).pesquisarEmbalagensPorServico(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pesquisarEmbalagensPorServicoResponse> CepService.AtendeCliente.pesquisarEmbalagensPorServicoAsync(pesquisarEmbalagensPorServico request)
        {
            return base.Channel.pesquisarEmbalagensPorServicoAsync(request);
        }
        
        public System.Threading.Tasks.Task<pesquisarEmbalagensPorServicoResponse> pesquisarEmbalagensPorServicoAsync(string codigo)
        {
            pesquisarEmbalagensPorServico inValue = new pesquisarEmbalagensPorServico();
            inValue.codigo = codigo;
            return ((AtendeCliente)(this)).pesquisarEmbalagensPorServicoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        atualizaRemessaAgrupadaResponse CepService.AtendeCliente.atualizaRemessaAgrupada(atualizaRemessaAgrupada request)
        {
            return base.Channel.atualizaRemessaAgrupada(request);
        }
        
        public string atualizaRemessaAgrupada(string usuario, string senha)
        {
            atualizaRemessaAgrupada inValue = new atualizaRemessaAgrupada();
            inValue.usuario = usuario;
            inValue.senha = senha;
            atualizaRemessaAgrupadaResponse retVal = ((AtendeCliente)(this)).atualizaRemessaAgrupada(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<atualizaRemessaAgrupadaResponse> CepService.AtendeCliente.atualizaRemessaAgrupadaAsync(atualizaRemessaAgrupada request)
        {
            return base.Channel.atualizaRemessaAgrupadaAsync(request);
        }
        
        public System.Threading.Tasks.Task<atualizaRemessaAgrupadaResponse> atualizaRemessaAgrupadaAsync(string usuario, string senha)
        {
            atualizaRemessaAgrupada inValue = new atualizaRemessaAgrupada();
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).atualizaRemessaAgrupadaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        solicitaPLPResponse CepService.AtendeCliente.solicitaPLP(solicitaPLP request)
        {
            return base.Channel.solicitaPLP(request);
        }
        
        public string solicitaPLP(long idPlpMaster, string numEtiqueta, string usuario, string senha)
        {
            solicitaPLP inValue = new solicitaPLP();
            inValue.idPlpMaster = idPlpMaster;
            inValue.numEtiqueta = numEtiqueta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            solicitaPLPResponse retVal = ((AtendeCliente)(this)).solicitaPLP(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<solicitaPLPResponse> CepService.AtendeCliente.solicitaPLPAsync(solicitaPLP request)
        {
            return base.Channel.solicitaPLPAsync(request);
        }
        
        public System.Threading.Tasks.Task<solicitaPLPResponse> solicitaPLPAsync(long idPlpMaster, string numEtiqueta, string usuario, string senha)
        {
            solicitaPLP inValue = new solicitaPLP();
            inValue.idPlpMaster = idPlpMaster;
            inValue.numEtiqueta = numEtiqueta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).solicitaPLPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusCartaoPostagemResponse CepService.AtendeCliente.getStatusCartaoPostagem(getStatusCartaoPostagem request)
        {
            return base.Channel.getStatusCartaoPostagem(request);
        }
        
        public statusCartao getStatusCartaoPostagem(string numeroCartaoPostagem, string usuario, string senha)
        {
            getStatusCartaoPostagem inValue = new getStatusCartaoPostagem();
            inValue.numeroCartaoPostagem = numeroCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            getStatusCartaoPostagemResponse retVal = ((AtendeCliente)(this)).getStatusCartaoPostagem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getStatusCartaoPostagemResponse> CepService.AtendeCliente.getStatusCartaoPostagemAsync(getStatusCartaoPostagem request)
        {
            return base.Channel.getStatusCartaoPostagemAsync(request);
        }
        
        public System.Threading.Tasks.Task<getStatusCartaoPostagemResponse> getStatusCartaoPostagemAsync(string numeroCartaoPostagem, string usuario, string senha)
        {
            getStatusCartaoPostagem inValue = new getStatusCartaoPostagem();
            inValue.numeroCartaoPostagem = numeroCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).getStatusCartaoPostagemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verificaModalTransporteResponse CepService.AtendeCliente.verificaModalTransporte(verificaModalTransporte request)
        {
            return base.Channel.verificaModalTransporte(request);
        }
        
        public string verificaModalTransporte(string codigoServico, string cepOrigem, string cepDestino, string usuario, string senha)
        {
            verificaModalTransporte inValue = new verificaModalTransporte();
            inValue.codigoServico = codigoServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.usuario = usuario;
            inValue.senha = senha;
            verificaModalTransporteResponse retVal = ((AtendeCliente)(this)).verificaModalTransporte(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verificaModalTransporteResponse> CepService.AtendeCliente.verificaModalTransporteAsync(verificaModalTransporte request)
        {
            return base.Channel.verificaModalTransporteAsync(request);
        }
        
        public System.Threading.Tasks.Task<verificaModalTransporteResponse> verificaModalTransporteAsync(string codigoServico, string cepOrigem, string cepDestino, string usuario, string senha)
        {
            verificaModalTransporte inValue = new verificaModalTransporte();
            inValue.codigoServico = codigoServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).verificaModalTransporteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaDataAtualResponse CepService.AtendeCliente.buscaDataAtual(buscaDataAtual request)
        {
            return base.Channel.buscaDataAtual(request);
        }
        
        public System.DateTime buscaDataAtual()
        {
            buscaDataAtual inValue = new buscaDataAtual();
            buscaDataAtualResponse retVal = ((AtendeCliente)(this)).buscaDataAtual(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaDataAtualResponse> CepService.AtendeCliente.buscaDataAtualAsync(buscaDataAtual request)
        {
            return base.Channel.buscaDataAtualAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaDataAtualResponse> buscaDataAtualAsync()
        {
            buscaDataAtual inValue = new buscaDataAtual();
            return ((AtendeCliente)(this)).buscaDataAtualAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaTarifaValeResponse CepService.AtendeCliente.buscaTarifaVale(buscaTarifaVale request)
        {
            return base.Channel.buscaTarifaVale(request);
        }
        
        public valePostal buscaTarifaVale(string codAdministrativo, string usuario, string senha, string codServico, string cepOrigem, string cepDestino, string peso, int codFormato, double comprimento, double altura, double largura, double valorDeclarado, string servicoAdicional)
        {
            buscaTarifaVale inValue = new buscaTarifaVale();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.codServico = codServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.peso = peso;
            inValue.codFormato = codFormato;
            inValue.comprimento = comprimento;
            inValue.altura = altura;
            inValue.largura = largura;
            inValue.valorDeclarado = valorDeclarado;
            inValue.servicoAdicional = servicoAdicional;
            buscaTarifaValeResponse retVal = ((AtendeCliente)(this)).buscaTarifaVale(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaTarifaValeResponse> CepService.AtendeCliente.buscaTarifaValeAsync(buscaTarifaVale request)
        {
            return base.Channel.buscaTarifaValeAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaTarifaValeResponse> buscaTarifaValeAsync(string codAdministrativo, string usuario, string senha, string codServico, string cepOrigem, string cepDestino, string peso, int codFormato, double comprimento, double altura, double largura, double valorDeclarado, string servicoAdicional)
        {
            buscaTarifaVale inValue = new buscaTarifaVale();
            inValue.codAdministrativo = codAdministrativo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.codServico = codServico;
            inValue.cepOrigem = cepOrigem;
            inValue.cepDestino = cepDestino;
            inValue.peso = peso;
            inValue.codFormato = codFormato;
            inValue.comprimento = comprimento;
            inValue.altura = altura;
            inValue.largura = largura;
            inValue.valorDeclarado = valorDeclarado;
            inValue.servicoAdicional = servicoAdicional;
            return ((AtendeCliente)(this)).buscaTarifaValeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validarPostagemSimultaneaResponse CepService.AtendeCliente.validarPostagemSimultanea(validarPostagemSimultanea request)
        {
            return base.Channel.validarPostagemSimultanea(request);
        }
        
        public bool validarPostagemSimultanea(int codAdministrativo, int codigoServico, string idCartaoPostagem, string cepDestinatario, coletaSimultanea coleta, string usuario, string senha)
        {
            validarPostagemSimultanea inValue = new validarPostagemSimultanea();
            inValue.codAdministrativo = codAdministrativo;
            inValue.codigoServico = codigoServico;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.cepDestinatario = cepDestinatario;
            inValue.coleta = coleta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            validarPostagemSimultaneaResponse retVal = ((AtendeCliente)(this)).validarPostagemSimultanea(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validarPostagemSimultaneaResponse> CepService.AtendeCliente.validarPostagemSimultaneaAsync(validarPostagemSimultanea request)
        {
            return base.Channel.validarPostagemSimultaneaAsync(request);
        }
        
        public System.Threading.Tasks.Task<validarPostagemSimultaneaResponse> validarPostagemSimultaneaAsync(int codAdministrativo, int codigoServico, string idCartaoPostagem, string cepDestinatario, coletaSimultanea coleta, string usuario, string senha)
        {
            validarPostagemSimultanea inValue = new validarPostagemSimultanea();
            inValue.codAdministrativo = codAdministrativo;
            inValue.codigoServico = codigoServico;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.cepDestinatario = cepDestinatario;
            inValue.coleta = coleta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).validarPostagemSimultaneaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusPLPResponse CepService.AtendeCliente.getStatusPLP(getStatusPLP request)
        {
            return base.Channel.getStatusPLP(request);
        }
        
        public statusPlp getStatusPLP(objetoPostal[] arg0, string arg1)
        {
            getStatusPLP inValue = new getStatusPLP();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            getStatusPLPResponse retVal = ((AtendeCliente)(this)).getStatusPLP(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getStatusPLPResponse> CepService.AtendeCliente.getStatusPLPAsync(getStatusPLP request)
        {
            return base.Channel.getStatusPLPAsync(request);
        }
        
        public System.Threading.Tasks.Task<getStatusPLPResponse> getStatusPLPAsync(objetoPostal[] arg0, string arg1)
        {
            getStatusPLP inValue = new getStatusPLP();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((AtendeCliente)(this)).getStatusPLPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pesquisarServicosAdicionaisResponse CepService.AtendeCliente.pesquisarServicosAdicionais(pesquisarServicosAdicionais request)
        {
            return base.Channel.pesquisarServicosAdicionais(request);
        }
        
        public servicoAdicionalTO[] pesquisarServicosAdicionais(string codigo)
        {
            pesquisarServicosAdicionais inValue = new pesquisarServicosAdicionais();
            inValue.codigo = codigo;
            pesquisarServicosAdicionaisResponse retVal = ((AtendeCliente)(this)).pesquisarServicosAdicionais(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pesquisarServicosAdicionaisResponse> CepService.AtendeCliente.pesquisarServicosAdicionaisAsync(pesquisarServicosAdicionais request)
        {
            return base.Channel.pesquisarServicosAdicionaisAsync(request);
        }
        
        public System.Threading.Tasks.Task<pesquisarServicosAdicionaisResponse> pesquisarServicosAdicionaisAsync(string codigo)
        {
            pesquisarServicosAdicionais inValue = new pesquisarServicosAdicionais();
            inValue.codigo = codigo;
            return ((AtendeCliente)(this)).pesquisarServicosAdicionaisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaServicosXServicosAdicionaisResponse CepService.AtendeCliente.buscaServicosXServicosAdicionais(buscaServicosXServicosAdicionais request)
        {
            return base.Channel.buscaServicosXServicosAdicionais(request);
        }
        
        public string[] buscaServicosXServicosAdicionais(string usuario, string senha)
        {
            buscaServicosXServicosAdicionais inValue = new buscaServicosXServicosAdicionais();
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaServicosXServicosAdicionaisResponse retVal = ((AtendeCliente)(this)).buscaServicosXServicosAdicionais(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaServicosXServicosAdicionaisResponse> CepService.AtendeCliente.buscaServicosXServicosAdicionaisAsync(buscaServicosXServicosAdicionais request)
        {
            return base.Channel.buscaServicosXServicosAdicionaisAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaServicosXServicosAdicionaisResponse> buscaServicosXServicosAdicionaisAsync(string usuario, string senha)
        {
            buscaServicosXServicosAdicionais inValue = new buscaServicosXServicosAdicionais();
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaServicosXServicosAdicionaisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarPedidoScolResponse CepService.AtendeCliente.cancelarPedidoScol(cancelarPedidoScol request)
        {
            return base.Channel.cancelarPedidoScol(request);
        }
        
        public retornoCancelamento cancelarPedidoScol(string codAdministrativo, string idPostagem, string tipo, string usuario, string senha)
        {
            cancelarPedidoScol inValue = new cancelarPedidoScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.idPostagem = idPostagem;
            inValue.tipo = tipo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            cancelarPedidoScolResponse retVal = ((AtendeCliente)(this)).cancelarPedidoScol(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelarPedidoScolResponse> CepService.AtendeCliente.cancelarPedidoScolAsync(cancelarPedidoScol request)
        {
            return base.Channel.cancelarPedidoScolAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelarPedidoScolResponse> cancelarPedidoScolAsync(string codAdministrativo, string idPostagem, string tipo, string usuario, string senha)
        {
            cancelarPedidoScol inValue = new cancelarPedidoScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.idPostagem = idPostagem;
            inValue.tipo = tipo;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).cancelarPedidoScolAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bloquearObjetoResponse CepService.AtendeCliente.bloquearObjeto(bloquearObjeto request)
        {
            return base.Channel.bloquearObjeto(request);
        }
        
        public string bloquearObjeto(string numeroEtiqueta, long idPlp, tipoBloqueio tipoBloqueio, acao acao, string usuario, string senha)
        {
            bloquearObjeto inValue = new bloquearObjeto();
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.idPlp = idPlp;
            inValue.tipoBloqueio = tipoBloqueio;
            inValue.acao = acao;
            inValue.usuario = usuario;
            inValue.senha = senha;
            bloquearObjetoResponse retVal = ((AtendeCliente)(this)).bloquearObjeto(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<bloquearObjetoResponse> CepService.AtendeCliente.bloquearObjetoAsync(bloquearObjeto request)
        {
            return base.Channel.bloquearObjetoAsync(request);
        }
        
        public System.Threading.Tasks.Task<bloquearObjetoResponse> bloquearObjetoAsync(string numeroEtiqueta, long idPlp, tipoBloqueio tipoBloqueio, acao acao, string usuario, string senha)
        {
            bloquearObjeto inValue = new bloquearObjeto();
            inValue.numeroEtiqueta = numeroEtiqueta;
            inValue.idPlp = idPlp;
            inValue.tipoBloqueio = tipoBloqueio;
            inValue.acao = acao;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).bloquearObjetoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaContratoResponse CepService.AtendeCliente.buscaContrato(buscaContrato request)
        {
            return base.Channel.buscaContrato(request);
        }
        
        public contratoERP buscaContrato(string numero, long diretoria, string usuario, string senha)
        {
            buscaContrato inValue = new buscaContrato();
            inValue.numero = numero;
            inValue.diretoria = diretoria;
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaContratoResponse retVal = ((AtendeCliente)(this)).buscaContrato(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaContratoResponse> CepService.AtendeCliente.buscaContratoAsync(buscaContrato request)
        {
            return base.Channel.buscaContratoAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaContratoResponse> buscaContratoAsync(string numero, long diretoria, string usuario, string senha)
        {
            buscaContrato inValue = new buscaContrato();
            inValue.numero = numero;
            inValue.diretoria = diretoria;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaContratoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        solicitaEtiquetasResponse CepService.AtendeCliente.solicitaEtiquetas(solicitaEtiquetas request)
        {
            return base.Channel.solicitaEtiquetas(request);
        }
        
        public string solicitaEtiquetas(string tipoDestinatario, string identificador, long idServico, int qtdEtiquetas, string usuario, string senha)
        {
            solicitaEtiquetas inValue = new solicitaEtiquetas();
            inValue.tipoDestinatario = tipoDestinatario;
            inValue.identificador = identificador;
            inValue.idServico = idServico;
            inValue.qtdEtiquetas = qtdEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            solicitaEtiquetasResponse retVal = ((AtendeCliente)(this)).solicitaEtiquetas(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<solicitaEtiquetasResponse> CepService.AtendeCliente.solicitaEtiquetasAsync(solicitaEtiquetas request)
        {
            return base.Channel.solicitaEtiquetasAsync(request);
        }
        
        public System.Threading.Tasks.Task<solicitaEtiquetasResponse> solicitaEtiquetasAsync(string tipoDestinatario, string identificador, long idServico, int qtdEtiquetas, string usuario, string senha)
        {
            solicitaEtiquetas inValue = new solicitaEtiquetas();
            inValue.tipoDestinatario = tipoDestinatario;
            inValue.identificador = identificador;
            inValue.idServico = idServico;
            inValue.qtdEtiquetas = qtdEtiquetas;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).solicitaEtiquetasAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        solicitaXmlPlpResponse CepService.AtendeCliente.solicitaXmlPlp(solicitaXmlPlp request)
        {
            return base.Channel.solicitaXmlPlp(request);
        }
        
        public string solicitaXmlPlp(long idPlpMaster, string usuario, string senha)
        {
            solicitaXmlPlp inValue = new solicitaXmlPlp();
            inValue.idPlpMaster = idPlpMaster;
            inValue.usuario = usuario;
            inValue.senha = senha;
            solicitaXmlPlpResponse retVal = ((AtendeCliente)(this)).solicitaXmlPlp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<solicitaXmlPlpResponse> CepService.AtendeCliente.solicitaXmlPlpAsync(solicitaXmlPlp request)
        {
            return base.Channel.solicitaXmlPlpAsync(request);
        }
        
        public System.Threading.Tasks.Task<solicitaXmlPlpResponse> solicitaXmlPlpAsync(long idPlpMaster, string usuario, string senha)
        {
            solicitaXmlPlp inValue = new solicitaXmlPlp();
            inValue.idPlpMaster = idPlpMaster;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).solicitaXmlPlpAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validarPostagemReversaResponse CepService.AtendeCliente.validarPostagemReversa(validarPostagemReversa request)
        {
            return base.Channel.validarPostagemReversa(request);
        }
        
        public bool validarPostagemReversa(string codAdministrativo, string codigoServico, string cepDestinatario, string idCartaoPostagem, coletaReversa coleta, string usuario, string senha)
        {
            validarPostagemReversa inValue = new validarPostagemReversa();
            inValue.codAdministrativo = codAdministrativo;
            inValue.codigoServico = codigoServico;
            inValue.cepDestinatario = cepDestinatario;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.coleta = coleta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            validarPostagemReversaResponse retVal = ((AtendeCliente)(this)).validarPostagemReversa(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validarPostagemReversaResponse> CepService.AtendeCliente.validarPostagemReversaAsync(validarPostagemReversa request)
        {
            return base.Channel.validarPostagemReversaAsync(request);
        }
        
        public System.Threading.Tasks.Task<validarPostagemReversaResponse> validarPostagemReversaAsync(string codAdministrativo, string codigoServico, string cepDestinatario, string idCartaoPostagem, coletaReversa coleta, string usuario, string senha)
        {
            validarPostagemReversa inValue = new validarPostagemReversa();
            inValue.codAdministrativo = codAdministrativo;
            inValue.codigoServico = codigoServico;
            inValue.cepDestinatario = cepDestinatario;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.coleta = coleta;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).validarPostagemReversaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaClienteResponse CepService.AtendeCliente.buscaCliente(buscaCliente request)
        {
            return base.Channel.buscaCliente(request);
        }
        
        public clienteERP buscaCliente(string idContrato, string idCartaoPostagem, string usuario, string senha)
        {
            buscaCliente inValue = new buscaCliente();
            inValue.idContrato = idContrato;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaClienteResponse retVal = ((AtendeCliente)(this)).buscaCliente(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaClienteResponse> CepService.AtendeCliente.buscaClienteAsync(buscaCliente request)
        {
            return base.Channel.buscaClienteAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaClienteResponse> buscaClienteAsync(string idContrato, string idCartaoPostagem, string usuario, string senha)
        {
            buscaCliente inValue = new buscaCliente();
            inValue.idContrato = idContrato;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaClienteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaPagamentoEntregaResponse CepService.AtendeCliente.buscaPagamentoEntrega(buscaPagamentoEntrega request)
        {
            return base.Channel.buscaPagamentoEntrega(request);
        }
        
        public string buscaPagamentoEntrega(string usuario, string senha, string contrato, string dataInicio, string dataFim, string etiqueta)
        {
            buscaPagamentoEntrega inValue = new buscaPagamentoEntrega();
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.contrato = contrato;
            inValue.dataInicio = dataInicio;
            inValue.dataFim = dataFim;
            inValue.etiqueta = etiqueta;
            buscaPagamentoEntregaResponse retVal = ((AtendeCliente)(this)).buscaPagamentoEntrega(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaPagamentoEntregaResponse> CepService.AtendeCliente.buscaPagamentoEntregaAsync(buscaPagamentoEntrega request)
        {
            return base.Channel.buscaPagamentoEntregaAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaPagamentoEntregaResponse> buscaPagamentoEntregaAsync(string usuario, string senha, string contrato, string dataInicio, string dataFim, string etiqueta)
        {
            buscaPagamentoEntrega inValue = new buscaPagamentoEntrega();
            inValue.usuario = usuario;
            inValue.senha = senha;
            inValue.contrato = contrato;
            inValue.dataInicio = dataInicio;
            inValue.dataFim = dataFim;
            inValue.etiqueta = etiqueta;
            return ((AtendeCliente)(this)).buscaPagamentoEntregaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        solicitarPostagemScolResponse CepService.AtendeCliente.solicitarPostagemScol(solicitarPostagemScol request)
        {
            return base.Channel.solicitarPostagemScol(request);
        }
        
        public string solicitarPostagemScol(int codAdministrativo, string xml, string usuario, string senha)
        {
            solicitarPostagemScol inValue = new solicitarPostagemScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.xml = xml;
            inValue.usuario = usuario;
            inValue.senha = senha;
            solicitarPostagemScolResponse retVal = ((AtendeCliente)(this)).solicitarPostagemScol(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<solicitarPostagemScolResponse> CepService.AtendeCliente.solicitarPostagemScolAsync(solicitarPostagemScol request)
        {
            return base.Channel.solicitarPostagemScolAsync(request);
        }
        
        public System.Threading.Tasks.Task<solicitarPostagemScolResponse> solicitarPostagemScolAsync(int codAdministrativo, string xml, string usuario, string senha)
        {
            solicitarPostagemScol inValue = new solicitarPostagemScol();
            inValue.codAdministrativo = codAdministrativo;
            inValue.xml = xml;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).solicitarPostagemScolAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaServicosResponse CepService.AtendeCliente.buscaServicos(buscaServicos request)
        {
            return base.Channel.buscaServicos(request);
        }
        
        public servicoERP[] buscaServicos(string idContrato, string idCartaoPostagem, string usuario, string senha)
        {
            buscaServicos inValue = new buscaServicos();
            inValue.idContrato = idContrato;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaServicosResponse retVal = ((AtendeCliente)(this)).buscaServicos(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaServicosResponse> CepService.AtendeCliente.buscaServicosAsync(buscaServicos request)
        {
            return base.Channel.buscaServicosAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaServicosResponse> buscaServicosAsync(string idContrato, string idCartaoPostagem, string usuario, string senha)
        {
            buscaServicos inValue = new buscaServicos();
            inValue.idContrato = idContrato;
            inValue.idCartaoPostagem = idCartaoPostagem;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaServicosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obterMensagemParametrizadaResponse CepService.AtendeCliente.obterMensagemParametrizada(obterMensagemParametrizada request)
        {
            return base.Channel.obterMensagemParametrizada(request);
        }
        
        public mensagemParametrizadaTO obterMensagemParametrizada(short id)
        {
            obterMensagemParametrizada inValue = new obterMensagemParametrizada();
            inValue.id = id;
            obterMensagemParametrizadaResponse retVal = ((AtendeCliente)(this)).obterMensagemParametrizada(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<obterMensagemParametrizadaResponse> CepService.AtendeCliente.obterMensagemParametrizadaAsync(obterMensagemParametrizada request)
        {
            return base.Channel.obterMensagemParametrizadaAsync(request);
        }
        
        public System.Threading.Tasks.Task<obterMensagemParametrizadaResponse> obterMensagemParametrizadaAsync(short id)
        {
            obterMensagemParametrizada inValue = new obterMensagemParametrizada();
            inValue.id = id;
            return ((AtendeCliente)(this)).obterMensagemParametrizadaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaOpcoesResponse CepService.AtendeCliente.buscaOpcoes(buscaOpcoes request)
        {
            return base.Channel.buscaOpcoes(request);
        }
        
        public string buscaOpcoes(string[] listaObjetos, string tipoResultado, string usuario, string senha)
        {
            buscaOpcoes inValue = new buscaOpcoes();
            inValue.listaObjetos = listaObjetos;
            inValue.tipoResultado = tipoResultado;
            inValue.usuario = usuario;
            inValue.senha = senha;
            buscaOpcoesResponse retVal = ((AtendeCliente)(this)).buscaOpcoes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscaOpcoesResponse> CepService.AtendeCliente.buscaOpcoesAsync(buscaOpcoes request)
        {
            return base.Channel.buscaOpcoesAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscaOpcoesResponse> buscaOpcoesAsync(string[] listaObjetos, string tipoResultado, string usuario, string senha)
        {
            buscaOpcoes inValue = new buscaOpcoes();
            inValue.listaObjetos = listaObjetos;
            inValue.tipoResultado = tipoResultado;
            inValue.usuario = usuario;
            inValue.senha = senha;
            return ((AtendeCliente)(this)).buscaOpcoesAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Address of the CEP service; a setting, so that the start can point it elsewhere.
        /// </summary>
        public static string Endereco { get; set; } = "https://apps.correios.com.br/SigepMasterJPA/AtendeClienteService/AtendeClient" +
                        "e";
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.AtendeClientePort))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                if (Endereco.StartsWith("https:"))
                {
                    result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.AtendeClientePort))
            {
                return new System.ServiceModel.EndpointAddress(Endereco);
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return AtendeClienteClient.GetBindingForEndpoint(EndpointConfiguration.AtendeClientePort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return AtendeClienteClient.GetEndpointAddress(EndpointConfiguration.AtendeClientePort);
        }
    }
}
