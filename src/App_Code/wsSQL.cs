using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace webMant_GaleriaCEDI.wsSQL {
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "wsSQL.ServiceSoap")]
    public interface ServiceSoap {
        [OperationContract(Action = "http://tempuri.org/wmGetAuditoria", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetAuditoria(string p_strUsuario, int p_intMes, int p_intAnno);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetAuditoriaXML", ReplyAction = "*")]
        DataSet wmGetAuditoriaXML(string p_strUsuario, int p_intMes, int p_intAnno);
        [OperationContract(Action = "http://tempuri.org/wmGetAuditoriaExpediente", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetAuditoriaExpediente(string p_strUsuario, int p_intMes, int p_intAnno);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmSaveAuditoriaXML", ReplyAction = "*")]
        bool wmSaveAuditoriaXML(string p_strUsuario, string p_strProceso, string p_strEvento, string p_strRegistro);
        [OperationContract(Action = "http://tempuri.org/wmSaveAuditoriaExpediente", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool wmSaveAuditoriaExpediente(string p_strUsuario, string p_strProceso, string p_strEvento, string p_strRegistro);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetFechas", ReplyAction = "*")]
        DataSet wmGetFechas();
        [OperationContract(Action = "http://tempuri.org/wmGetBloqueConsumo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetBloqueConsumo();
        [OperationContract(Action = "http://tempuri.org/wmSaveBloqueConsumo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool wmSaveBloqueConsumo(System.Data.DataSet p_dsBloqueConsumo, int p_intModoAcceso, string p_strUsuario);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetTarifasVigentes", ReplyAction = "*")]
        DataSet wmGetTarifasVigentes();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmSaveMontos", ReplyAction = "*")]
        bool wmSaveMontos(System.Data.DataSet p_dsMontos, string p_strUsuario);
        [OperationContract(Action = "http://tempuri.org/wmGetCodigoTarifario", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetCodigoTarifario(String p_strPkCodigoTarifario);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetCategoria", ReplyAction = "*")]
        DataSet wmGetCategoria();
        [OperationContract(Action = "http://tempuri.org/wmGetHidrante", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetHidrante();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmSaveHidrante", ReplyAction = "*")]
        bool wmSaveHidrante(System.Data.DataSet p_dsHidrante, string p_strUsuario);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetResolucion", ReplyAction = "*")]
        DataSet wmGetResolucion();
        [OperationContract(Action = "http://tempuri.org/wmSaveResolucion", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool wmSaveResolucion(System.Data.DataSet p_dsResolucion, string p_strUsuario);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetAcueducto", ReplyAction = "*")]
        DataSet wmGetAcueducto();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetAlcantarillado", ReplyAction = "*")]
        DataSet wmGetAlcantarillado();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetUltimo", ReplyAction = "*")]
        DataSet wmGetUltimo(int p_intNumSolicitud, int p_intAnoSolicitud);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetReferenciaXML", ReplyAction = "*")]
        DataSet wmGetReferenciaXML();
        [OperationContract(Action = "http://tempuri.org/wmSaveReferenciaXML", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool wmSaveReferenciaXML(int p_intPK, string p_strNombre, string p_strUrl);
        [OperationContract(Action = "http://tempuri.org/wmGetNoticias", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetNoticias(int p_intPk, int p_intStatus, bool p_blnBandera);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmMantenimientoNoticias", ReplyAction = "*")]
        bool wmMantenimientoNoticias(int p_intPk, string p_strTitulo, string p_strDescripcion, string p_strFechaFin, int p_intStatus, string p_strUrl, string p_strTarget, string p_strImagen, string p_strthumbNail, int p_intModoAcceso);
        [OperationContract(Action = "http://tempuri.org/wmGetCEDI", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetCEDI();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmMantenimientoCEDI", ReplyAction = "*")]
        bool wmMantenimientoCEDI(int p_intPk, string p_strTitulo, string p_strDescripcion, int p_intStatus, string p_strUrl, string p_strImagen, string p_strTarget, string p_strThumbNail, int p_intModoAcceso);
        [OperationContract(Action = "http://tempuri.org/wmGetConozca", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet wmGetConozca();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmMantenimientoConozca", ReplyAction = "*")]
        bool wmMantenimientoConozca(int p_intPk, string p_strTitulo, string p_strDescripcion, int p_intStatus, string p_strUrl, string p_strImagen, string p_strTarget, string p_strThumbNail, int p_intModoAcceso);
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmGetCooperacion", ReplyAction = "*")]
        DataSet wmGetCooperacion();
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/wmMantenimeintoCooperacion", ReplyAction = "*")]
        bool wmMantenimeintoCooperacion(int p_intPk, string p_strTitulo, string p_strDescripcion, int p_intStatus, string p_strUrl, string p_strImagen, string p_strTarget, string p_strThumbNail, int p_intModoAcceso);
        [OperationContract(Action = "http://tempuri.org/wmcorreoUsuarioSAP", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        string wmcorreoUsuarioSAP(string p_strUsuario);
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceSoapClient : ClientBase<webMant_GaleriaCEDI.wsSQL.ServiceSoap> {
        
        public ServiceSoapClient() {
        }
        
        public DataSet wmGetCEDI() {
            return base.Channel.wmGetCEDI();
        }
        
        public bool wmMantenimientoCEDI(int p_intPk, string p_strTitulo, string p_strDescripcion, int p_intStatus, string p_strUrl, string p_strImagen, string p_strTarget, string p_strThumbNail, int p_intModoAcceso) {
            return base.Channel.wmMantenimientoCEDI(p_intPk, p_strTitulo, p_strDescripcion, p_intStatus, p_strUrl, p_strImagen, p_strTarget, p_strThumbNail, p_intModoAcceso);
        }
    }
}
