<%@ Page Language="C#" AutoEventWireup="true" Inherits="webMantenimiento.webCEDI" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>Mantenimiento de la galería CEDI</title>
</head>
<body style="background-color:#00539B; color:White; font-family:Arial, sans-serif;">
    <form id="form_galerías" runat="server">
    <table>
        <tr>
            <td colspan="2">
                <asp:RadioButton ID="rbtnNuevo" runat="server" Text="Nuevo" GroupName="opcGaleria" Checked="true" AutoPostBack="true" OnCheckedChanged="opcGaleria_CheckedChanged" />
                <asp:RadioButton ID="rbtnActualiza" runat="server" Text="Actualizar" GroupName="opcGaleria" AutoPostBack="true" OnCheckedChanged="opcGaleria_CheckedChanged" />
                <asp:RadioButton ID="rbtnElimina" runat="server" Text="Eliminar" GroupName="opcGaleria" AutoPostBack="true" OnCheckedChanged="opcGaleria_CheckedChanged" />
            </td>
        </tr>
        <tr id="pTitulo" runat="server">
            <td><asp:Label ID="lblValidaNoticia" runat="server" Text="Registro:" ForeColor="White" /></td>
            <td><asp:DropDownList ID="dpdTitulo" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dpdTitulo_SelectedIndexChanged" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblValidaTitulo" runat="server" Text="Título:" ForeColor="White" /></td>
            <td><asp:TextBox ID="txtTitulo" runat="server" Width="400px" /></td>
        </tr>
        <tr>
            <td>Descripción:</td>
            <td><asp:TextBox ID="txtdescripcion" runat="server" TextMode="MultiLine" Rows="3" Width="400px" /></td>
        </tr>
        <tr>
            <td>Subir imagen (máx. 2 MB):</td>
            <td>
                <asp:FileUpload ID="cxFileUploader" runat="server" />
                <asp:Button ID="btnFileUploader" runat="server" Text="Subir" ValidationGroup="vgImagen" OnClick="btnUploadFile_Click" />
                <asp:RegularExpressionValidator ID="REGEXFileUploadLogo" runat="server" ControlToValidate="cxFileUploader" ValidationGroup="vgImagen"
                    ValidationExpression="^.+\.([jJ][pP][gG]|[pP][nN][gG]|[gG][iI][fF])$" ErrorMessage="Sólo se permiten imágenes jpg, png o gif." Text="*" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblValidaImagen" runat="server" Text="Imagen:" ForeColor="White" /></td>
            <td><asp:TextBox ID="txtImagen" runat="server" Width="400px" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblValidaMiniatura" runat="server" Text="Miniatura:" ForeColor="White" /></td>
            <td><asp:TextBox ID="txtThumbnail" runat="server" Width="400px" /></td>
        </tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:ValidationSummary ID="VS1" runat="server" ValidationGroup="vgImagen" />
    <asp:Panel ID="pEstado" runat="server" Visible="false">
        <asp:Image ID="imgMsj" runat="server" />
        <asp:Label ID="lblerror" runat="server" />
    </asp:Panel>
    <p>
        <asp:Button ID="btnInsertar" runat="server" Text="Insertar" OnClick="btnInsertar_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
        <asp:Button ID="btnEliminar" runat="server" Text="Eliminar" OnClick="btnEliminar_Click" />
        <asp:Button ID="btnCancelar" runat="server" Text="Cancelar" CausesValidation="false" OnClick="btnCancelar_Click" />
    </p>
    </form>
</body>
</html>
