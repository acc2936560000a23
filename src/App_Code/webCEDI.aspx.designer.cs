namespace webMantenimiento {
    
    
    public partial class webCEDI {
        
        /// <summary>
        /// Control form_galerías.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form_galerías;
        
        /// <summary>
        /// Control rbtnNuevo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbtnNuevo;
        
        /// <summary>
        /// Control rbtnActualiza.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbtnActualiza;
        
        /// <summary>
        /// Control rbtnElimina.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbtnElimina;
        
        /// <summary>
        /// Control pTitulo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pTitulo;
        
        /// <summary>
        /// Control lblValidaNoticia.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblValidaNoticia;
        
        /// <summary>
        /// Control dpdTitulo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList dpdTitulo;
        
        /// <summary>
        /// Control lblValidaTitulo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblValidaTitulo;
        
        /// <summary>
        /// Control txtTitulo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtTitulo;
        
        /// <summary>
        /// Control txtdescripcion.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtdescripcion;
        
        /// <summary>
        /// Control cxFileUploader.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.FileUpload cxFileUploader;
        
        /// <summary>
        /// Control btnFileUploader.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnFileUploader;
        
        /// <summary>
        /// Control REGEXFileUploadLogo.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator REGEXFileUploadLogo;
        
        /// <summary>
        /// Control lblValidaImagen.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblValidaImagen;
        
        /// <summary>
        /// Control txtImagen.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtImagen;
        
        /// <summary>
        /// Control lblValidaMiniatura.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblValidaMiniatura;
        
        /// <summary>
        /// Control txtThumbnail.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtThumbnail;
        
        /// <summary>
        /// Control ValidationSummary1.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        
        /// <summary>
        /// Control VS1.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ValidationSummary VS1;
        
        /// <summary>
        /// Control pEstado.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pEstado;
        
        /// <summary>
        /// Control imgMsj.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Image imgMsj;
        
        /// <summary>
        /// Control lblerror.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblerror;
        
        /// <summary>
        /// Control btnInsertar.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnInsertar;
        
        /// <summary>
        /// Control btnModificar.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnModificar;
        
        /// <summary>
        /// Control btnEliminar.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnEliminar;
        
        /// <summary>
        /// Control btnCancelar.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
