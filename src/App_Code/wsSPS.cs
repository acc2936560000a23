using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace webMant_GaleriaCEDI.wsSPS {
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="wsSPS.wsPortalDorriMexSoap")]
    public interface wsPortalDorriMexSoap {
        
        [OperationContract(Action="http://tempuri.org/SubirDocumento", ReplyAction="*")]
        webMant_GaleriaCEDI.wsSPS.SubirDocumentoResponse SubirDocumento(webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequest request);
        
        [OperationContract(Action="http://tempuri.org/EnviarCorreo", ReplyAction="*")]
        webMant_GaleriaCEDI.wsSPS.EnviarCorreoResponse EnviarCorreo(webMant_GaleriaCEDI.wsSPS.EnviarCorreoRequest request);
        
        [OperationContract(Action="http://tempuri.org/UsuarioWeb", ReplyAction="*")]
        webMant_GaleriaCEDI.wsSPS.UsuarioWebResponse UsuarioWeb(webMant_GaleriaCEDI.wsSPS.UsuarioWebRequest request);
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class SubirDocumentoRequest {
        
        [MessageBodyMember(Name="SubirDocumento", Namespace="http://tempuri.org/", Order=0)]
        public webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequestBody Body;
        
        public SubirDocumentoRequest() {
        }
        
        public SubirDocumentoRequest(webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SubirDocumentoRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string strSitio;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string strBiblioteca;
        
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string strArchivo;
        
        [DataMember(EmitDefaultValue=false, Order=3)]
        public byte[] bArchivo;
        
        public SubirDocumentoRequestBody() {
        }
        
        public SubirDocumentoRequestBody(string strSitio, string strBiblioteca, string strArchivo, byte[] bArchivo) {
            this.strSitio = strSitio;
            this.strBiblioteca = strBiblioteca;
            this.strArchivo = strArchivo;
            this.bArchivo = bArchivo;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class SubirDocumentoResponse {
        
        [MessageBodyMember(Name="SubirDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public webMant_GaleriaCEDI.wsSPS.SubirDocumentoResponseBody Body;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SubirDocumentoResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string SubirDocumentoResult;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class EnviarCorreoRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class EnviarCorreoResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class UsuarioWebRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class UsuarioWebResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class wsPortalDorriMexSoapClient : ClientBase<webMant_GaleriaCEDI.wsSPS.wsPortalDorriMexSoap> {
        
        public wsPortalDorriMexSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public string SubirDocumento(string strSitio, string strBiblioteca, string strArchivo, byte[] bArchivo) {
            webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequest inValue = new webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequest(new webMant_GaleriaCEDI.wsSPS.SubirDocumentoRequestBody(strSitio, strBiblioteca, strArchivo, bArchivo));
            webMant_GaleriaCEDI.wsSPS.SubirDocumentoResponse retVal = base.Channel.SubirDocumento(inValue);
            return retVal.Body.SubirDocumentoResult;
        }
    }
}
