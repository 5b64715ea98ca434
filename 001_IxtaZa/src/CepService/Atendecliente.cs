/*
 * Defines the plain data classes that the AtendeClienteClient wrapper methods exchange with the
 * remote service. Each operation has a request class named after it and a matching Response class.
 * A wrapper such as consultaCEP(string cep) creates the request and copies each of its parameters
 * into the like-named property. It then passes the request through the explicit AtendeCliente
 * member to base.Channel; the synchronous form returns the response's @return value, while the
 * Async form returns the whole response task. The second namespace block holds the payload types
 * used by those @return properties and by some request properties. Every property is a bare
 * get/set over a private field, with no checks or conversion.
 */
namespace CepService {
    using System;
    public partial class buscaServicosAdicionaisAtivos {
        /// <summary>
        /// Carries only the login pair, which buscaServicosAdicionaisAtivos(usuario, senha) fills
        /// before the call. Both fields start as null. Nothing here rejects a null or empty value,
        /// so any check on the credentials happens beyond this class.
        /// </summary>
        private string usuarioField;
        private string senhaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaServicosAdicionaisAtivosResponse {
        private servicoAdicionalXML[] returnField;
        public servicoAdicionalXML[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class fechaPlp {
        /// <summary>
        /// Holds the inputs for fechaPlp: one XML document as a string, the long client-side PLP
        /// id, a card number and a single faixaEtiquetas string, followed by credentials. The XML
        /// is neither parsed nor validated here; the request keeps the reference to the exact
        /// string the caller built.
        /// </summary>
        private string xmlField;
        /// <summary>
        /// Being a long, idPlpCliente reads 0 when never assigned, not null. The wrapper always
        /// assigns it from its long parameter, so 0 appears only when the caller passes 0.
        /// </summary>
        private long idPlpClienteField;
        private string cartaoPostagemField;
        private string faixaEtiquetasField;
        private string usuarioField;
        private string senhaField;
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
        public long idPlpCliente {
            get {
                return this.idPlpClienteField;
            }
            set {
                this.idPlpClienteField = value;
            }
        }
        public string cartaoPostagem {
            get {
                return this.cartaoPostagemField;
            }
            set {
                this.cartaoPostagemField = value;
            }
        }
        public string faixaEtiquetas {
            get {
                return this.faixaEtiquetasField;
            }
            set {
                this.faixaEtiquetasField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class fechaPlpResponse {
        /// <summary>
        /// Holds the long that the synchronous fechaPlp wrapper unwraps and returns. As a value
        /// type it is 0 on a freshly built response, so a real 0 cannot be told apart from an unset
        /// field by looking at this class alone.
        /// </summary>
        private long returnField;
        public long @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class calculaTarifaServico {
        /// <summary>
        /// Holds fifteen inputs, which calculaTarifaServico and calculaTarifaServicoAsync copy one
        /// to one in the order of their parameter lists. Codes and postal codes stay strings, so
        /// leading zeros in a CEP are kept exactly as typed. codFormato is an int, and the sizes
        /// and declared value are doubles.
        /// </summary>
        private string codAdministrativoField;
        private string usuarioField;
        private string senhaField;
        private string codServicoField;
        private string cepOrigemField;
        private string cepDestinoField;
        /// <summary>
        /// peso is a string while the sizes beside it are doubles, so no number formatting happens
        /// here. A caller passing "1.5" or "1,5" stores exactly those characters, and the choice of
        /// decimal separator rests with the caller.
        /// </summary>
        private string pesoField;
        private int codFormatoField;
        /// <summary>
        /// comprimento, altura, largura and diametro are doubles that default to 0.0. For example,
        /// a caller passing 20, 10 and 15 gets comprimento 20, altura 10 and largura 15. diametro
        /// is always copied from the wrapper's own diametro argument, so it holds 0 only when the
        /// caller passes 0.
        /// </summary>
        private double comprimentoField;
        private double alturaField;
        private double larguraField;
        private double diametroField;
        /// <summary>
        /// codMaoPropria and codAvisoRecebimento are strings, not bools, so this class places no
        /// limit on their values. Whatever text the caller supplies is copied into the request
        /// unchanged.
        /// </summary>
        private string codMaoPropriaField;
        /// <summary>
        /// valorDeclarado is a double, so an amount such as 10.10 is held in binary floating point
        /// and may not be exact. A caller needing exact cents must round before passing the value
        /// in. It defaults to 0.0.
        /// </summary>
        private double valorDeclaradoField;
        private string codAvisoRecebimentoField;
        public string codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        public string codServico {
            get {
                return this.codServicoField;
            }
            set {
                this.codServicoField = value;
            }
        }
        public string cepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        public string cepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        public string peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
        public int codFormato {
            get {
                return this.codFormatoField;
            }
            set {
                this.codFormatoField = value;
            }
        }
        public double comprimento {
            get {
                return this.comprimentoField;
            }
            set {
                this.comprimentoField = value;
            }
        }
        public double altura {
            get {
                return this.alturaField;
            }
            set {
                this.alturaField = value;
            }
        }
        public double largura {
            get {
                return this.larguraField;
            }
            set {
                this.larguraField = value;
            }
        }
        public double diametro {
            get {
                return this.diametroField;
            }
            set {
                this.diametroField = value;
            }
        }
        public string codMaoPropria {
            get {
                return this.codMaoPropriaField;
            }
            set {
                this.codMaoPropriaField = value;
            }
        }
        public double valorDeclarado {
            get {
                return this.valorDeclaradoField;
            }
            set {
                this.valorDeclaradoField = value;
            }
        }
        public string codAvisoRecebimento {
            get {
                return this.codAvisoRecebimentoField;
            }
            set {
                this.codAvisoRecebimentoField = value;
            }
        }
    }
    public partial class calculaTarifaServicoResponse {
        /// <summary>
        /// The result of calculaTarifaServico comes back as one string rather than a number. The
        /// synchronous wrapper returns that string without parsing, so any arithmetic on it needs
        /// the caller's own conversion and culture choice.
        /// </summary>
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class validaPlp {
        /// <summary>
        /// Holds the inputs for validaPlp, which mix long ids (cliente, diretoria, servico) with
        /// string ids (numero, cartao, unidadePostagem). Each long defaults to 0 and each string to
        /// null. Swapping a long argument with a string one fails to compile rather than silently
        /// changing meaning.
        /// </summary>
        private long clienteField;
        private string numeroField;
        private long diretoriaField;
        private string cartaoField;
        private string unidadePostagemField;
        private long servicoField;
        /// <summary>
        /// The request stores the caller's servicosAdicionais array by reference, as C# array
        /// assignment does, not a copy. Changing that array's elements after building the request
        /// changes what the request holds.
        /// </summary>
        private string[] servicosAdicionaisField;
        private string usuarioField;
        private string senhaField;
        public long cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        public long diretoria {
            get {
                return this.diretoriaField;
            }
            set {
                this.diretoriaField = value;
            }
        }
        public string cartao {
            get {
                return this.cartaoField;
            }
            set {
                this.cartaoField = value;
            }
        }
        public string unidadePostagem {
            get {
                return this.unidadePostagemField;
            }
            set {
                this.unidadePostagemField = value;
            }
        }
        public long servico {
            get {
                return this.servicoField;
            }
            set {
                this.servicoField = value;
            }
        }
        public string[] servicosAdicionais {
            get {
                return this.servicosAdicionaisField;
            }
            set {
                this.servicosAdicionaisField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class validaPlpResponse {
        /// <summary>
        /// A bool result defaults to false, so a response object that was never filled reads the
        /// same as a negative answer. The synchronous validaPlp wrapper passes that bool straight
        /// back.
        /// </summary>
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class VerificaSeTodosObjetosCancelados {
        /// <summary>
        /// Unlike the requests that carry usuario and senha, this one takes only an array of
        /// objetoPostal, each holding just codigoObjeto. The property keeps the generic name arg0,
        /// and the wrapper of the same name fills it from its single parameter.
        /// </summary>
        private objetoPostal[] arg0Field;
        public objetoPostal[] arg0 {
            get {
                return this.arg0Field;
            }
            set {
                this.arg0Field = value;
            }
        }
    }
    public partial class VerificaSeTodosObjetosCanceladosResponse {
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class cancelarObjeto {
        /// <summary>
        /// Identifies one object by the pair idPlp and numeroEtiqueta. The same pair appears in
        /// validaEtiquetaPLP and bloquearObjeto with numeroEtiqueta first, so code building any of
        /// these must keep the long id and the string label apart. The types at least stop a direct
        /// swap from compiling.
        /// </summary>
        private long idPlpField;
        private string numeroEtiquetaField;
        private string usuarioField;
        private string senhaField;
        public long idPlp {
            get {
                return this.idPlpField;
            }
            set {
                this.idPlpField = value;
            }
        }
        public string numeroEtiqueta {
            get {
                return this.numeroEtiquetaField;
            }
            set {
                this.numeroEtiquetaField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class cancelarObjetoResponse {
        /// <summary>
        /// Holds the bool returned by cancelarObjeto, which the synchronous wrapper returns
        /// directly. false is both the default and a possible answer.
        /// </summary>
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class pesquisarParametrosPorDescricao {
        /// <summary>
        /// Takes only a prefix string and no credentials. The response is a single dimensaoTO, the
        /// same type that pesquisarDimensoesServico returns, so the two results can share the same
        /// handling code.
        /// </summary>
        private string prefixField;
        public string prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
    }
    public partial class pesquisarParametrosPorDescricaoResponse {
        /// <summary>
        /// A single dimensaoTO, not an array, so one prefix yields at most one object here. A null
        /// reference is passed back unchanged by the wrapper.
        /// </summary>
        private dimensaoTO returnField;
        public dimensaoTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class atualizaPagamentoNaEntrega {
        /// <summary>
        /// Only credentials go in, and the answer is a plain string. atualizaRemessaAgrupada has
        /// the identical shape, so the two request classes differ only in name and in the operation
        /// the wrapper sends them to.
        /// </summary>
        private string usuarioField;
        private string senhaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class atualizaPagamentoNaEntregaResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class obterClienteAtualizacao {
        /// <summary>
        /// cnpjCliente is a string, so punctuation and leading zeros survive unchanged. No digit
        /// check or normalisation happens here, and two spellings of the same number stay different
        /// strings.
        /// </summary>
        private string cnpjClienteField;
        private string usuarioField;
        private string senhaField;
        public string cnpjCliente {
            get {
                return this.cnpjClienteField;
            }
            set {
                this.cnpjClienteField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class obterClienteAtualizacaoResponse {
        /// <summary>
        /// The answer is a System.DateTime, which is a value type. A response that was never filled
        /// reads as DateTime.MinValue rather than null, and callers can compare against that value
        /// if they need to detect it.
        /// </summary>
        private System.DateTime returnField;
        public System.DateTime @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class verificaDisponibilidadeServico {
        /// <summary>
        /// Here codAdministrativo is an int, while calculaTarifaServico, buscaTarifaVale,
        /// cancelarPedidoScol and validarPostagemReversa hold a property of the same name as a
        /// string. A value kept as text elsewhere must be parsed before it can be placed here, and
        /// the int caps it at 2147483647.
        /// </summary>
        private int codAdministrativoField;
        /// <summary>
        /// numeroServico is a string. The related verificaModalTransporte names its service field
        /// codigoServico, so the two requests cannot be filled from one another by matching
        /// property names.
        /// </summary>
        private string numeroServicoField;
        private string cepOrigemField;
        private string cepDestinoField;
        private string usuarioField;
        private string senhaField;
        public int codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string numeroServico {
            get {
                return this.numeroServicoField;
            }
            set {
                this.numeroServicoField = value;
            }
        }
        public string cepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        public string cepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class verificaDisponibilidadeServicoResponse {
        /// <summary>
        /// Holds the string answer to verificaDisponibilidadeServico. The wrapper returns it
        /// uninterpreted, and it is null if never set.
        /// </summary>
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class fechaPlpVariosServicos {
        /// <summary>
        /// Takes the same inputs as fechaPlp, except that listaEtiquetas is a string array instead
        /// of one faixaEtiquetas string. Both operations return a long. A null listaEtiquetas and
        /// an empty array are distinct values here, and the wrapper copies whichever it is given.
        /// </summary>
        private string xmlField;
        private long idPlpClienteField;
        private string cartaoPostagemField;
        private string[] listaEtiquetasField;
        private string usuarioField;
        private string senhaField;
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
        public long idPlpCliente {
            get {
                return this.idPlpClienteField;
            }
            set {
                this.idPlpClienteField = value;
            }
        }
        public string cartaoPostagem {
            get {
                return this.cartaoPostagemField;
            }
            set {
                this.cartaoPostagemField = value;
            }
        }
        public string[] listaEtiquetas {
            get {
                return this.listaEtiquetasField;
            }
            set {
                this.listaEtiquetasField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class fechaPlpVariosServicosResponse {
        /// <summary>
        /// Holds the long result of fechaPlpVariosServicos, which defaults to 0 like
        /// fechaPlpResponse. The synchronous wrapper returns it unchanged.
        /// </summary>
        private long returnField;
        public long @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class geraDigitoVerificadorEtiquetas {
        /// <summary>
        /// Sends a string array of labels with credentials and gets back an int array. Nothing in
        /// these classes ties the two arrays together by length or position, so any pairing of a
        /// label with a number is the caller's own assumption.
        /// </summary>
        private string[] etiquetasField;
        private string usuarioField;
        private string senhaField;
        public string[] etiquetas {
            get {
                return this.etiquetasField;
            }
            set {
                this.etiquetasField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class geraDigitoVerificadorEtiquetasResponse {
        /// <summary>
        /// Holds an int array that starts null on a new response. The synchronous wrapper returns
        /// the same reference it finds here.
        /// </summary>
        private int[] returnField;
        public int[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class obterEmbalagemLRS {
    }
    public partial class obterEmbalagemLRSResponse {
        /// <summary>
        /// obterEmbalagemLRS sends an empty request object, which the wrapper still creates because
        /// the channel method takes a request parameter. The answer is an array of
        /// embalagemLRSMaster, each holding a codigo and its own dimensaoTO array, so results nest
        /// two levels deep.
        /// </summary>
        private embalagemLRSMaster[] returnField;
        public embalagemLRSMaster[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class validaEtiquetaPLP {
        /// <summary>
        /// Lists numeroEtiqueta before idPlp, matching the parameter order of
        /// validaEtiquetaPLP(numeroEtiqueta, idPlp, usuario, senha). cancelarObjeto lists the same
        /// two values the other way round.
        /// </summary>
        private string numeroEtiquetaField;
        private long idPlpField;
        private string usuarioField;
        private string senhaField;
        public string numeroEtiqueta {
            get {
                return this.numeroEtiquetaField;
            }
            set {
                this.numeroEtiquetaField = value;
            }
        }
        public long idPlp {
            get {
                return this.idPlpField;
            }
            set {
                this.idPlpField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class validaEtiquetaPLPResponse {
        /// <summary>
        /// Holds the bool answer to validaEtiquetaPLP, which defaults to false before any value is
        /// set.
        /// </summary>
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaServicosValorDeclarado {
        /// <summary>
        /// Returns a plain string array, as buscaServicosXServicosAdicionais also does. Neither
        /// result is parsed into objects here, so any structure inside the strings is left to
        /// callers.
        /// </summary>
        private string usuarioField;
        private string senhaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaServicosValorDeclaradoResponse {
        private string[] returnField;
        public string[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class consultaCEP {
        /// <summary>
        /// cep is a string kept exactly as passed, so a value with or without a hyphen is stored as
        /// typed. On platforms other than Android, the client's own channel sends this object
        /// through BeginInvoke under the operation name consultaCEP, as the single element of its
        /// argument array. It then casts the EndInvoke result to consultaCEPResponse.
        /// </summary>
        private string cepField;
        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
    }
    public partial class consultaCEPResponse {
        /// <summary>
        /// The address comes back as one enderecoERP, which the synchronous wrapper returns as is.
        /// A null here reaches the caller as a null address, and this class raises no exception.
        /// </summary>
        private enderecoERP returnField;
        public enderecoERP @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class integrarUsuarioScol {
        /// <summary>
        /// codAdministrativo is an int here, as in solicitarPostagemScol and
        /// validarPostagemSimultanea. The bool answer in the matching response defaults to false.
        /// </summary>
        private int codAdministrativoField;
        private string usuarioField;
        private string senhaField;
        public int codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class integrarUsuarioScolResponse {
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class pesquisarDimensoesServico {
        /// <summary>
        /// Two strings, codigo and embalagem, go in without credentials, and one dimensaoTO comes
        /// back. The wrapper copies both strings unchanged, and either may be null.
        /// </summary>
        private string codigoField;
        private string embalagemField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        public string embalagem {
            get {
                return this.embalagemField;
            }
            set {
                this.embalagemField = value;
            }
        }
    }
    public partial class pesquisarDimensoesServicoResponse {
        private dimensaoTO returnField;
        public dimensaoTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class pesquisarEmbalagensPorServico {
        /// <summary>
        /// Takes a single codigo string with no credentials. The response is an array of
        /// tipoEmbalagem, each holding two strings, detalhe and embalagem.
        /// </summary>
        private string codigoField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
    }
    public partial class pesquisarEmbalagensPorServicoResponse {
        private tipoEmbalagem[] returnField;
        public tipoEmbalagem[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class atualizaRemessaAgrupada {
        /// <summary>
        /// Holds only the login pair, with a string answer, the same shape as
        /// atualizaPagamentoNaEntrega.
        /// </summary>
        private string usuarioField;
        private string senhaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class atualizaRemessaAgrupadaResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class solicitaPLP {
        /// <summary>
        /// idPlpMaster is a long and numEtiqueta a string. The label property is called numEtiqueta
        /// here but numeroEtiqueta in cancelarObjeto, validaEtiquetaPLP and bloquearObjeto, so code
        /// copying between them must map the names by hand.
        /// </summary>
        private long idPlpMasterField;
        private string numEtiquetaField;
        private string usuarioField;
        private string senhaField;
        public long idPlpMaster {
            get {
                return this.idPlpMasterField;
            }
            set {
                this.idPlpMasterField = value;
            }
        }
        public string numEtiqueta {
            get {
                return this.numEtiquetaField;
            }
            set {
                this.numEtiquetaField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class solicitaPLPResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class getStatusCartaoPostagem {
        /// <summary>
        /// Queries by numeroCartaoPostagem. Other requests name their card field cartao,
        /// cartaoPostagem or idCartaoPostagem, but all of them are strings, so a card value moves
        /// between them without conversion.
        /// </summary>
        private string numeroCartaoPostagemField;
        private string usuarioField;
        private string senhaField;
        public string numeroCartaoPostagem {
            get {
                return this.numeroCartaoPostagemField;
            }
            set {
                this.numeroCartaoPostagemField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class getStatusCartaoPostagemResponse {
        /// <summary>
        /// Returns a statusCartao whose three fields are all strings, including codigoRetorno.
        /// Checks against a return code are therefore string comparisons, for which case and
        /// padding matter.
        /// </summary>
        private statusCartao returnField;
        public statusCartao @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class verificaModalTransporte {
        /// <summary>
        /// Holds five strings: the service code, the two postal codes and the login pair. The
        /// answer is a single string, returned uninterpreted.
        /// </summary>
        private string codigoServicoField;
        private string cepOrigemField;
        private string cepDestinoField;
        private string usuarioField;
        private string senhaField;
        public string codigoServico {
            get {
                return this.codigoServicoField;
            }
            set {
                this.codigoServicoField = value;
            }
        }
        public string cepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        public string cepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class verificaModalTransporteResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaDataAtual {
    }
    public partial class buscaDataAtualResponse {
        /// <summary>
        /// buscaDataAtual uses an empty request class and gets back only a DateTime. Nothing here
        /// reads the local clock; the value is whatever the channel returns, or DateTime.MinValue
        /// if unset.
        /// </summary>
        private System.DateTime returnField;
        public System.DateTime @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaTarifaVale {
        /// <summary>
        /// Shares its first eleven inputs with calculaTarifaServico, in the same order and with the
        /// same types. It then drops diametro, codMaoPropria and codAvisoRecebimento and adds one
        /// servicoAdicional string after valorDeclarado. Code that fills this request from a
        /// calculaTarifaServico request must skip those three fields.
        /// </summary>
        private string codAdministrativoField;
        private string usuarioField;
        private string senhaField;
        private string codServicoField;
        private string cepOrigemField;
        private string cepDestinoField;
        private string pesoField;
        private int codFormatoField;
        private double comprimentoField;
        private double alturaField;
        private double larguraField;
        private double valorDeclaradoField;
        private string servicoAdicionalField;
        public string codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        public string codServico {
            get {
                return this.codServicoField;
            }
            set {
                this.codServicoField = value;
            }
        }
        public string cepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        public string cepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        public string peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
        public int codFormato {
            get {
                return this.codFormatoField;
            }
            set {
                this.codFormatoField = value;
            }
        }
        public double comprimento {
            get {
                return this.comprimentoField;
            }
            set {
                this.comprimentoField = value;
            }
        }
        public double altura {
            get {
                return this.alturaField;
            }
            set {
                this.alturaField = value;
            }
        }
        public double largura {
            get {
                return this.larguraField;
            }
            set {
                this.larguraField = value;
            }
        }
        public double valorDeclarado {
            get {
                return this.valorDeclaradoField;
            }
            set {
                this.valorDeclaradoField = value;
            }
        }
        public string servicoAdicional {
            get {
                return this.servicoAdicionalField;
            }
            set {
                this.servicoAdicionalField = value;
            }
        }
    }
    public partial class buscaTarifaValeResponse {
        /// <summary>
        /// Where calculaTarifaServico returns a bare string, this operation returns a structured
        /// valePostal with numeric price fields. The wrapper therefore hands callers an object that
        /// may be null.
        /// </summary>
        private valePostal returnField;
        public valePostal @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class validarPostagemSimultanea {
        /// <summary>
        /// codAdministrativo and codigoServico are ints here, while validarPostagemReversa keeps
        /// both as strings and places cepDestinatario before idCartaoPostagem. coleta uses the
        /// coletaSimultanea enum, whose only member SolicitarColeta is also its default, so an
        /// unset coleta still reads SolicitarColeta.
        /// </summary>
        private int codAdministrativoField;
        private int codigoServicoField;
        private string idCartaoPostagemField;
        private string cepDestinatarioField;
        private coletaSimultanea coletaField;
        private string usuarioField;
        private string senhaField;
        public int codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public int codigoServico {
            get {
                return this.codigoServicoField;
            }
            set {
                this.codigoServicoField = value;
            }
        }
        public string idCartaoPostagem {
            get {
                return this.idCartaoPostagemField;
            }
            set {
                this.idCartaoPostagemField = value;
            }
        }
        public string cepDestinatario {
            get {
                return this.cepDestinatarioField;
            }
            set {
                this.cepDestinatarioField = value;
            }
        }
        public coletaSimultanea coleta {
            get {
                return this.coletaField;
            }
            set {
                this.coletaField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class validarPostagemSimultaneaResponse {
        /// <summary>
        /// Holds the bool result of validarPostagemSimultanea; false is the default as well as a
        /// possible answer.
        /// </summary>
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class getStatusPLP {
        /// <summary>
        /// Takes an objetoPostal array and a string under the generic names arg0 and arg1, with no
        /// credentials. The statusPlp result nests three levels: lista holds plpCodObjetoTOInterno
        /// items, and each item's Wrapped property holds a plpCodObjetoTo with the per-object
        /// values.
        /// </summary>
        private objetoPostal[] arg0Field;
        private string arg1Field;
        public objetoPostal[] arg0 {
            get {
                return this.arg0Field;
            }
            set {
                this.arg0Field = value;
            }
        }
        public string arg1 {
            get {
                return this.arg1Field;
            }
            set {
                this.arg1Field = value;
            }
        }
    }
    public partial class getStatusPLPResponse {
        private statusPlp returnField;
        public statusPlp @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class pesquisarServicosAdicionais {
        /// <summary>
        /// Takes a codigo and returns servicoAdicionalTO entries with only codigo and descricao.
        /// That is a smaller shape than servicoAdicionalXML, returned by
        /// buscaServicosAdicionaisAtivos, which adds three bool flags.
        /// </summary>
        private string codigoField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
    }
    public partial class pesquisarServicosAdicionaisResponse {
        private servicoAdicionalTO[] returnField;
        public servicoAdicionalTO[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaServicosXServicosAdicionais {
        private string usuarioField;
        private string senhaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaServicosXServicosAdicionaisResponse {
        /// <summary>
        /// Holds a string array answer, like buscaServicosValorDeclaradoResponse, and is null until
        /// set.
        /// </summary>
        private string[] returnField;
        public string[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class cancelarPedidoScol {
        /// <summary>
        /// All three identifying inputs are strings, including codAdministrativo and tipo, and
        /// nothing here limits tipo to a set of values. The result is a retornoCancelamento with a
        /// message and a bool status, not a bare bool.
        /// </summary>
        private string codAdministrativoField;
        private string idPostagemField;
        private string tipoField;
        private string usuarioField;
        private string senhaField;
        public string codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string idPostagem {
            get {
                return this.idPostagemField;
            }
            set {
                this.idPostagemField = value;
            }
        }
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class cancelarPedidoScolResponse {
        private retornoCancelamento returnField;
        public retornoCancelamento @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class bloquearObjeto {
        /// <summary>
        /// tipoBloqueio and acao are properties named after their own enum types. C# resolves such
        /// a name to either the property or the type by context, so acao.desbloquear inside this
        /// class still means the enum member. Left unset, acao is bloquear and tipoBloqueio is
        /// COBRANCA, the zero-valued members of each enum.
        /// </summary>
        private string numeroEtiquetaField;
        private long idPlpField;
        private tipoBloqueio tipoBloqueioField;
        private acao acaoField;
        private string usuarioField;
        private string senhaField;
        public string numeroEtiqueta {
            get {
                return this.numeroEtiquetaField;
            }
            set {
                this.numeroEtiquetaField = value;
            }
        }
        public long idPlp {
            get {
                return this.idPlpField;
            }
            set {
                this.idPlpField = value;
            }
        }
        public tipoBloqueio tipoBloqueio {
            get {
                return this.tipoBloqueioField;
            }
            set {
                this.tipoBloqueioField = value;
            }
        }
        public acao acao {
            get {
                return this.acaoField;
            }
            set {
                this.acaoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class bloquearObjetoResponse {
        /// <summary>
        /// Holds the string returned by bloquearObjeto, unparsed, and starts as null.
        /// </summary>
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaContrato {
        /// <summary>
        /// numero is a string and diretoria a long, the same pairing that validaPlp uses for its
        /// fields of those names. The reply is one contratoERP.
        /// </summary>
        private string numeroField;
        private long diretoriaField;
        private string usuarioField;
        private string senhaField;
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        public long diretoria {
            get {
                return this.diretoriaField;
            }
            set {
                this.diretoriaField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaContratoResponse {
        private contratoERP returnField;
        public contratoERP @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class solicitaEtiquetas {
        /// <summary>
        /// Here tipoDestinatario is a string property, not the tipoDestinatario class declared in
        /// the payload block. Inside this class the simple name binds to the property, so code here
        /// that means the class must write CepService.tipoDestinatario. qtdEtiquetas is an int, and
        /// the answer is one string.
        /// </summary>
        private string tipoDestinatarioField;
        private string identificadorField;
        private long idServicoField;
        private int qtdEtiquetasField;
        private string usuarioField;
        private string senhaField;
        public string tipoDestinatario {
            get {
                return this.tipoDestinatarioField;
            }
            set {
                this.tipoDestinatarioField = value;
            }
        }
        public string identificador {
            get {
                return this.identificadorField;
            }
            set {
                this.identificadorField = value;
            }
        }
        public long idServico {
            get {
                return this.idServicoField;
            }
            set {
                this.idServicoField = value;
            }
        }
        public int qtdEtiquetas {
            get {
                return this.qtdEtiquetasField;
            }
            set {
                this.qtdEtiquetasField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class solicitaEtiquetasResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class solicitaXmlPlp {
        /// <summary>
        /// Takes the same long idPlpMaster as solicitaPLP but no label, together with the login
        /// pair. The answer is a single string.
        /// </summary>
        private long idPlpMasterField;
        private string usuarioField;
        private string senhaField;
        public long idPlpMaster {
            get {
                return this.idPlpMasterField;
            }
            set {
                this.idPlpMasterField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class solicitaXmlPlpResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class validarPostagemReversa {
        /// <summary>
        /// coleta is a coletaReversa enum whose four members are numbered 0 to 3 in declaration
        /// order, so leaving it unset gives Coletar. Every other input here, including
        /// codAdministrativo and codigoServico, is a string.
        /// </summary>
        private string codAdministrativoField;
        private string codigoServicoField;
        private string cepDestinatarioField;
        private string idCartaoPostagemField;
        private coletaReversa coletaField;
        private string usuarioField;
        private string senhaField;
        public string codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string codigoServico {
            get {
                return this.codigoServicoField;
            }
            set {
                this.codigoServicoField = value;
            }
        }
        public string cepDestinatario {
            get {
                return this.cepDestinatarioField;
            }
            set {
                this.cepDestinatarioField = value;
            }
        }
        public string idCartaoPostagem {
            get {
                return this.idCartaoPostagemField;
            }
            set {
                this.idCartaoPostagemField = value;
            }
        }
        public coletaReversa coleta {
            get {
                return this.coletaField;
            }
            set {
                this.coletaField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class validarPostagemReversaResponse {
        private bool returnField;
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaCliente {
        /// <summary>
        /// Looks up by idContrato and idCartaoPostagem, the same two strings that buscaServicos
        /// takes. buscaCliente answers with one clienteERP; buscaServicos answers with an array of
        /// servicoERP.
        /// </summary>
        private string idContratoField;
        private string idCartaoPostagemField;
        private string usuarioField;
        private string senhaField;
        public string idContrato {
            get {
                return this.idContratoField;
            }
            set {
                this.idContratoField = value;
            }
        }
        public string idCartaoPostagem {
            get {
                return this.idCartaoPostagemField;
            }
            set {
                this.idCartaoPostagemField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaClienteResponse {
        private clienteERP returnField;
        public clienteERP @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaPagamentoEntrega {
        /// <summary>
        /// dataInicio and dataFim are strings, so this class neither parses them nor checks that
        /// dataInicio comes before dataFim. Formatting the dates is up to the caller. The
        /// credentials are listed first here, before contrato and etiqueta.
        /// </summary>
        private string usuarioField;
        private string senhaField;
        private string contratoField;
        private string dataInicioField;
        private string dataFimField;
        private string etiquetaField;
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        public string contrato {
            get {
                return this.contratoField;
            }
            set {
                this.contratoField = value;
            }
        }
        public string dataInicio {
            get {
                return this.dataInicioField;
            }
            set {
                this.dataInicioField = value;
            }
        }
        public string dataFim {
            get {
                return this.dataFimField;
            }
            set {
                this.dataFimField = value;
            }
        }
        public string etiqueta {
            get {
                return this.etiquetaField;
            }
            set {
                this.etiquetaField = value;
            }
        }
    }
    public partial class buscaPagamentoEntregaResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class solicitarPostagemScol {
        /// <summary>
        /// Carries an XML document as a string with an int codAdministrativo. As with fechaPlp, the
        /// XML is stored as given, and a malformed document is not detected here.
        /// </summary>
        private int codAdministrativoField;
        private string xmlField;
        private string usuarioField;
        private string senhaField;
        public int codAdministrativo {
            get {
                return this.codAdministrativoField;
            }
            set {
                this.codAdministrativoField = value;
            }
        }
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class solicitarPostagemScolResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaServicos {
        private string idContratoField;
        private string idCartaoPostagemField;
        private string usuarioField;
        private string senhaField;
        public string idContrato {
            get {
                return this.idContratoField;
            }
            set {
                this.idContratoField = value;
            }
        }
        public string idCartaoPostagem {
            get {
                return this.idCartaoPostagemField;
            }
            set {
                this.idCartaoPostagemField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaServicosResponse {
        /// <summary>
        /// Returns an array of servicoERP items. The same type appears inside contratoERP.servicos,
        /// so both paths give callers identically shaped service records.
        /// </summary>
        private servicoERP[] returnField;
        public servicoERP[] @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class obterMensagemParametrizada {
        /// <summary>
        /// id is a short, matching mensagemParametrizadaTO.id in the reply. It holds values from
        /// -32768 to 32767, so an int must be cast, for example (short)12, before the wrapper
        /// accepts it.
        /// </summary>
        private short idField;
        public short id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    public partial class obterMensagemParametrizadaResponse {
        private mensagemParametrizadaTO returnField;
        public mensagemParametrizadaTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    public partial class buscaOpcoes {
        /// <summary>
        /// listaObjetos is a string array and tipoResultado a free-form string. The single string
        /// answer is returned without interpretation.
        /// </summary>
        private string[] listaObjetosField;
        private string tipoResultadoField;
        private string usuarioField;
        private string senhaField;
        public string[] listaObjetos {
            get {
                return this.listaObjetosField;
            }
            set {
                this.listaObjetosField = value;
            }
        }
        public string tipoResultado {
            get {
                return this.tipoResultadoField;
            }
            set {
                this.tipoResultadoField = value;
            }
        }
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
    public partial class buscaOpcoesResponse {
        private string returnField;
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
}
namespace CepService {
    using System;
    public partial class servicoAdicionalXML {
        /// <summary>
        /// Payload type returned in arrays by buscaServicosAdicionaisAtivos. It holds codigo and
        /// descricao strings plus three bools, and all three bools read false on a newly
        /// constructed object.
        /// </summary>
        private string codigoField;
        private string descricaoField;
        private bool exigeValorField;
        private bool valorDefaultField;
        private bool restritivoField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        public bool exigeValor {
            get {
                return this.exigeValorField;
            }
            set {
                this.exigeValorField = value;
            }
        }
        public bool valorDefault {
            get {
                return this.valorDefaultField;
            }
            set {
                this.valorDefaultField = value;
            }
        }
        public bool restritivo {
            get {
                return this.restritivoField;
            }
            set {
                this.restritivoField = value;
            }
        }
    }
    public partial class dimensaoTO {
        /// <summary>
        /// altura, comprimento and largura are strings, while diametro, peso, volume and area are
        /// doubles. In the request classes every size is a double, so feeding one of these string
        /// sizes back into calculaTarifaServico needs a parse, for example double.Parse with an
        /// explicit culture.
        /// </summary>
        private string alturaField;
        private string comprimentoField;
        private string descricaoField;
        private string descricaoEmbalagemField;
        private double diametroField;
        private string larguraField;
        private double pesoField;
        private double volumeField;
        private double areaField;
        public string altura {
            get {
                return this.alturaField;
            }
            set {
                this.alturaField = value;
            }
        }
        public string comprimento {
            get {
                return this.comprimentoField;
            }
            set {
                this.comprimentoField = value;
            }
        }
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        public string descricaoEmbalagem {
            get {
                return this.descricaoEmbalagemField;
            }
            set {
                this.descricaoEmbalagemField = value;
            }
        }
        public double diametro {
            get {
                return this.diametroField;
            }
            set {
                this.diametroField = value;
            }
        }
        public string largura {
            get {
                return this.larguraField;
            }
            set {
                this.larguraField = value;
            }
        }
        public double peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
        public double volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        public double area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
    }
    public partial class enderecoERP {
        /// <summary>
        /// Address record returned by consultaCEP. Every field is a string, including cep,
        /// numero_Ini and numero_Fim, so numbers keep their exact text, and an empty result shows
        /// up as null fields, not zeros.
        /// </summary>
        private string bairroField;
        private string cepField;
        private string cidadeField;
        private string complementoField;
        private string end_ReField;
        private string numero_FimField;
        private string numero_IniField;
        private string paridadeField;
        private string tipoEnderecoField;
        private string ufField;
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        public string cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        /// <summary>
        /// The property is named end while its backing field is end_ReField. Code or reflection
        /// that looks members up by name must use end.
        /// </summary>
        public string end {
            get {
                return this.end_ReField;
            }
            set {
                this.end_ReField = value;
            }
        }
        public string numero_Fim {
            get {
                return this.numero_FimField;
            }
            set {
                this.numero_FimField = value;
            }
        }
        public string numero_Ini {
            get {
                return this.numero_IniField;
            }
            set {
                this.numero_IniField = value;
            }
        }
        public string paridade {
            get {
                return this.paridadeField;
            }
            set {
                this.paridadeField = value;
            }
        }
        public string tipoEndereco {
            get {
                return this.tipoEnderecoField;
            }
            set {
                this.tipoEnderecoField = value;
            }
        }
        public string uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    public partial class clienteERP {
        /// <summary>
        /// Nests contratoERP entries, which in turn nest servicoERP entries, alongside an
        /// enderecoERP array. indicadorAtualizacao_Peso is a string, while its two sibling
        /// indicators are bools that default to false.
        /// </summary>
        private contratoERP[] contratosField;
        private enderecoERP[] enderecosField;
        private bool indicadorAtualizacao_DataRangeField;
        private string indicadorAtualizacao_PesoField;
        private bool indicadorAtualizacao_ValorDeclaradoField;
        private string nuCnpjField;
        public contratoERP[] contratos {
            get {
                return this.contratosField;
            }
            set {
                this.contratosField = value;
            }
        }
        public enderecoERP[] enderecos {
            get {
                return this.enderecosField;
            }
            set {
                this.enderecosField = value;
            }
        }
        public bool indicadorAtualizacao_DataRange {
            get {
                return this.indicadorAtualizacao_DataRangeField;
            }
            set {
                this.indicadorAtualizacao_DataRangeField = value;
            }
        }
        public string indicadorAtualizacao_Peso {
            get {
                return this.indicadorAtualizacao_PesoField;
            }
            set {
                this.indicadorAtualizacao_PesoField = value;
            }
        }
        public bool indicadorAtualizacao_ValorDeclarado {
            get {
                return this.indicadorAtualizacao_ValorDeclaradoField;
            }
            set {
                this.indicadorAtualizacao_ValorDeclaradoField = value;
            }
        }
        public string nuCnpj {
            get {
                return this.nuCnpjField;
            }
            set {
                this.nuCnpjField = value;
            }
        }
    }
    public partial class embalagemLRSMaster {
        /// <summary>
        /// Groups one codigo string with an array of dimensaoTO. A null dimensoes array must be
        /// checked before it is indexed.
        /// </summary>
        private string codigoField;
        private dimensaoTO[] dimensoesField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        public dimensaoTO[] dimensoes {
            get {
                return this.dimensoesField;
            }
            set {
                this.dimensoesField = value;
            }
        }
    }
    public partial class servicoAdicionalTO {
        /// <summary>
        /// A two-string record, codigo and descricao, returned in arrays by
        /// pesquisarServicosAdicionais.
        /// </summary>
        private string codigoField;
        private string descricaoField;
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    public partial class servicoERP {
        /// <summary>
        /// nuMaxVolumes is a string, not an int, so any count comparison needs parsing.
        /// indicadorClienteAgencia is this type's only bool and defaults to false.
        /// </summary>
        private string id_TipoPrestacaoField;
        private bool indicadorClienteAgenciaField;
        private string nuMaxVolumesField;
        private string paridadeModalidadeField;
        private string paridadeProdutoField;
        public string id_TipoPrestacao {
            get {
                return this.id_TipoPrestacaoField;
            }
            set {
                this.id_TipoPrestacaoField = value;
            }
        }
        public bool indicadorClienteAgencia {
            get {
                return this.indicadorClienteAgenciaField;
            }
            set {
                this.indicadorClienteAgenciaField = value;
            }
        }
        public string nuMaxVolumes {
            get {
                return this.nuMaxVolumesField;
            }
            set {
                this.nuMaxVolumesField = value;
            }
        }
        public string paridadeModalidade {
            get {
                return this.paridadeModalidadeField;
            }
            set {
                this.paridadeModalidadeField = value;
            }
        }
        public string paridadeProduto {
            get {
                return this.paridadeProdutoField;
            }
            set {
                this.paridadeProdutoField = value;
            }
        }
    }
    public partial class statusCartao {
        /// <summary>
        /// Holds the card status from getStatusCartaoPostagem as three strings, a return code, a
        /// description and the status itself.
        /// </summary>
        private string codigoRetornoField;
        private string descStatusCartaoField;
        private string statusCartaoField;
        public string codigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        public string descStatusCartao {
            get {
                return this.descStatusCartaoField;
            }
            set {
                this.descStatusCartaoField = value;
            }
        }
        /// <summary>
        /// Named statusCartao1 because C# forbids a member with the same name as its enclosing type
        /// statusCartao. The backing field keeps the plain name statusCartaoField.
        /// </summary>
        public string statusCartao1 {
            get {
                return this.statusCartaoField;
            }
            set {
                this.statusCartaoField = value;
            }
        }
    }
    public partial class valePostal {
        /// <summary>
        /// price and totalPriceInput are doubles and serviceType is an int, while the other five
        /// fields are strings. The numeric fields read 0 on an object that was never filled.
        /// </summary>
        private string countryInputField;
        private string destinationCountryField;
        private string extraServiceInputField;
        private string identifierField;
        private double priceField;
        private string productCodeInputField;
        private int serviceTypeField;
        private double totalPriceInputField;
        public string countryInput {
            get {
                return this.countryInputField;
            }
            set {
                this.countryInputField = value;
            }
        }
        public string destinationCountry {
            get {
                return this.destinationCountryField;
            }
            set {
                this.destinationCountryField = value;
            }
        }
        public string extraServiceInput {
            get {
                return this.extraServiceInputField;
            }
            set {
                this.extraServiceInputField = value;
            }
        }
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        public string productCodeInput {
            get {
                return this.productCodeInputField;
            }
            set {
                this.productCodeInputField = value;
            }
        }
        public int serviceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        public double totalPriceInput {
            get {
                return this.totalPriceInputField;
            }
            set {
                this.totalPriceInputField = value;
            }
        }
    }
    /// <summary>
    /// The @ before bloquear is the verbatim-identifier prefix. bloquear is not a keyword, so the
    /// member is simply bloquear with value 0, and desbloquear is 1.
    /// </summary>
    public enum acao {
        @bloquear,
        desbloquear,
    }
    /// <summary>
    /// Has one member, SolicitarColeta, with value 0, so every field of this type reads
    /// SolicitarColeta unless a cast forces another number into it.
    /// </summary>
    public enum coletaSimultanea {
        SolicitarColeta,
    }
    /// <summary>
    /// Values follow declaration order: Coletar 0, Devolver 1, Encomenda_Normal 2, Perecivel 3.
    /// Reordering the members would change those numbers.
    /// </summary>
    public enum coletaReversa {
        Coletar,
        Devolver,
        Encomenda_Normal,
        Perecivel,
    }
    public partial class contratoERP {
        /// <summary>
        /// Holds a servicoERP array plus eight string fields. Here codigoAdministrativo is a
        /// string, while several requests take codAdministrativo as an int, so passing it on to
        /// those requests needs int.Parse.
        /// </summary>
        private servicoERP[] servicosField;
        private string TP_CONTRATOField;
        private string codigoAdministrativoField;
        private string nu_CntrDRField;
        private string nu_CntrMCField;
        private string nu_PrzCntrDRField;
        private string nu_PrzCntrMCField;
        private string tp_PrzCntrDRField;
        private string tp_PrzCntrMCField;
        public servicoERP[] servicos {
            get {
                return this.servicosField;
            }
            set {
                this.servicosField = value;
            }
        }
        public string TP_CONTRATO {
            get {
                return this.TP_CONTRATOField;
            }
            set {
                this.TP_CONTRATOField = value;
            }
        }
        public string codigoAdministrativo {
            get {
                return this.codigoAdministrativoField;
            }
            set {
                this.codigoAdministrativoField = value;
            }
        }
        public string nu_CntrDR {
            get {
                return this.nu_CntrDRField;
            }
            set {
                this.nu_CntrDRField = value;
            }
        }
        public string nu_CntrMC {
            get {
                return this.nu_CntrMCField;
            }
            set {
                this.nu_CntrMCField = value;
            }
        }
        public string nu_PrzCntrDR {
            get {
                return this.nu_PrzCntrDRField;
            }
            set {
                this.nu_PrzCntrDRField = value;
            }
        }
        public string nu_PrzCntrMC {
            get {
                return this.nu_PrzCntrMCField;
            }
            set {
                this.nu_PrzCntrMCField = value;
            }
        }
        public string tp_PrzCntrDR {
            get {
                return this.tp_PrzCntrDRField;
            }
            set {
                this.tp_PrzCntrDRField = value;
            }
        }
        public string tp_PrzCntrMC {
            get {
                return this.tp_PrzCntrMCField;
            }
            set {
                this.tp_PrzCntrMCField = value;
            }
        }
    }
    public partial class mensagemParametrizadaTO {
        /// <summary>
        /// id is a short, matching the request's id. vlBasInic and vlBasFim are DateTime values, so
        /// an entry that was never filled reads DateTime.MinValue for both.
        /// </summary>
        private short idField;
        private string textoField;
        private System.DateTime vlBasFimField;
        private System.DateTime vlBasInicField;
        public short id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        public string texto {
            get {
                return this.textoField;
            }
            set {
                this.textoField = value;
            }
        }
        public System.DateTime vlBasFim {
            get {
                return this.vlBasFimField;
            }
            set {
                this.vlBasFimField = value;
            }
        }
        public System.DateTime vlBasInic {
            get {
                return this.vlBasInicField;
            }
            set {
                this.vlBasInicField = value;
            }
        }
    }
    public partial class objetoPostal {
        /// <summary>
        /// Carries only codigoObjeto. Arrays of this type are the arg0 input of
        /// VerificaSeTodosObjetosCancelados and getStatusPLP.
        /// </summary>
        private string codigoObjetoField;
        public string codigoObjeto {
            get {
                return this.codigoObjetoField;
            }
            set {
                this.codigoObjetoField = value;
            }
        }
    }
    /// <summary>
    /// Three members numbered 0 to 2: Confirmada, Cancelada, Pendente. An unset field of this type
    /// reads Confirmada.
    /// </summary>
    public enum status {
        Confirmada,
        Cancelada,
        Pendente,
    }
    public partial class plpCodObjetoTo {
        /// <summary>
        /// Per-object record reached through statusPlp.lista[i].Wrapped. It has six doubles, four
        /// strings and one DateTime; the doubles read 0 when unset.
        /// </summary>
        private double cienciaPostagemField;
        private string codigoObjetoField;
        private double declaracaoConteudoField;
        /// <summary>
        /// indStatus is a DateTime here and in statusPostagem, not a value of the status enum, so
        /// reading it gives a point in time rather than one of Confirmada, Cancelada or Pendente.
        /// </summary>
        private System.DateTime indStatusField;
        private string indUltimaAtualizField;
        private string nuIncriScmccField;
        private string nuOrigemLabelField;
        private double precoBaseServicoField;
        private double precoExtraServicoField;
        private double precoServicoField;
        private double recebimentoValeField;
        public double cienciaPostagem {
            get {
                return this.cienciaPostagemField;
            }
            set {
                this.cienciaPostagemField = value;
            }
        }
        public string codigoObjeto {
            get {
                return this.codigoObjetoField;
            }
            set {
                this.codigoObjetoField = value;
            }
        }
        public double declaracaoConteudo {
            get {
                return this.declaracaoConteudoField;
            }
            set {
                this.declaracaoConteudoField = value;
            }
        }
        public System.DateTime indStatus {
            get {
                return this.indStatusField;
            }
            set {
                this.indStatusField = value;
            }
        }
        public string indUltimaAtualiz {
            get {
                return this.indUltimaAtualizField;
            }
            set {
                this.indUltimaAtualizField = value;
            }
        }
        public string nuIncriScmcc {
            get {
                return this.nuIncriScmccField;
            }
            set {
                this.nuIncriScmccField = value;
            }
        }
        public string nuOrigemLabel {
            get {
                return this.nuOrigemLabelField;
            }
            set {
                this.nuOrigemLabelField = value;
            }
        }
        public double precoBaseServico {
            get {
                return this.precoBaseServicoField;
            }
            set {
                this.precoBaseServicoField = value;
            }
        }
        public double precoExtraServico {
            get {
                return this.precoExtraServicoField;
            }
            set {
                this.precoExtraServicoField = value;
            }
        }
        public double precoServico {
            get {
                return this.precoServicoField;
            }
            set {
                this.precoServicoField = value;
            }
        }
        public double recebimentoVale {
            get {
                return this.recebimentoValeField;
            }
            set {
                this.recebimentoValeField = value;
            }
        }
    }
    public partial class plpCodObjetoTOInterno {
        /// <summary>
        /// Pairs a statusCancelado flag with a Wrapped record. Wrapped starts null, so code reading
        /// lista[i].Wrapped.codigoObjeto must check it first.
        /// </summary>
        private bool statusCanceladoField;
        private plpCodObjetoTo wrappedField;
        public bool statusCancelado {
            get {
                return this.statusCanceladoField;
            }
            set {
                this.statusCanceladoField = value;
            }
        }
        public plpCodObjetoTo Wrapped {
            get {
                return this.wrappedField;
            }
            set {
                this.wrappedField = value;
            }
        }
    }
    public partial class statusPlp {
        /// <summary>
        /// lista is null, not empty, on a new statusPlp. A loop such as foreach (var x in p.lista)
        /// throws NullReferenceException in that case.
        /// </summary>
        private plpCodObjetoTOInterno[] listaField;
        public plpCodObjetoTOInterno[] lista {
            get {
                return this.listaField;
            }
            set {
                this.listaField = value;
            }
        }
    }
    /// <summary>
    /// Has a single member, COBRANCA, with value 0. It is the type of bloquearObjeto.tipoBloqueio,
    /// which therefore always reads COBRANCA unless a cast sets another number.
    /// </summary>
    public enum tipoBloqueio {
        COBRANCA,
    }
    public partial class tipoEmbalagem {
        /// <summary>
        /// Two strings, detalhe and embalagem, returned in arrays by pesquisarEmbalagensPorServico.
        /// </summary>
        private string detalheField;
        private string embalagemField;
        public string detalhe {
            get {
                return this.detalheField;
            }
            set {
                this.detalheField = value;
            }
        }
        public string embalagem {
            get {
                return this.embalagemField;
            }
            set {
                this.embalagemField = value;
            }
        }
    }
    /// <summary>
    /// Two members, EX with value 0 and NOR with value 1. It is the type of
    /// tipoDestinatario.tipoCarteiro.
    /// </summary>
    public enum tipoCarteiro {
        EX,
        NOR,
    }
    /// <summary>
    /// Concentração uses non-ASCII letters, which C# identifiers allow, so typing it needs the
    /// exact ç and ã characters. Cliente is 1.
    /// </summary>
    public enum tipoColetaReversa {
        Concentração,
        Cliente,
    }
    public partial class tipoDestinatario {
        /// <summary>
        /// Combines an int id with the tipoCarteiro and tipoColetaReversa enums. On a new object
        /// these read 0, EX and Concentração.
        /// </summary>
        private int idField;
        private tipoCarteiro tipoCarteiroField;
        private tipoColetaReversa tipoColetaReversaField;
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        public tipoCarteiro tipoCarteiro {
            get {
                return this.tipoCarteiroField;
            }
            set {
                this.tipoCarteiroField = value;
            }
        }
        public tipoColetaReversa tipoColetaReversa {
            get {
                return this.tipoColetaReversaField;
            }
            set {
                this.tipoColetaReversaField = value;
            }
        }
    }
    public partial class retornoCancelamento {
        /// <summary>
        /// Returned by cancelarPedidoScol. statusCancelamento defaults to false and mensagem to
        /// null until filled.
        /// </summary>
        private string mensagemField;
        private bool statusCancelamentoField;
        public string mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        public bool statusCancelamento {
            get {
                return this.statusCancelamentoField;
            }
            set {
                this.statusCancelamentoField = value;
            }
        }
    }
    public partial class statusPostagem {
        /// <summary>
        /// Pairs an etiqueta string with an indStatus DateTime, the same DateTime-typed indStatus
        /// that plpCodObjetoTo uses.
        /// </summary>
        private string etiquetaField;
        private System.DateTime indStatusField;
        public string etiqueta {
            get {
                return this.etiquetaField;
            }
            set {
                this.etiquetaField = value;
            }
        }
        public System.DateTime indStatus {
            get {
                return this.indStatusField;
            }
            set {
                this.indStatusField = value;
            }
        }
    }
}
