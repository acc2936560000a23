using System;
using System.CodeDom.Compiler;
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
}
