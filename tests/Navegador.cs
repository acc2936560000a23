using System.Net;
using System.Text.RegularExpressions;

namespace webCEDI.Tests;

// Habla con la página como un navegador: GET y postbacks con los campos que la forma muestra
public sealed class Navegador
{
    /// <summary>
    /// The cookie container keeps the session across the GET and the postbacks.
    /// </summary>
    private readonly HttpClient cliente = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
    public string Html { get; private set; }

    // Abrir
    public async Task Abrir() => Html = await cliente.GetStringAsync(SitioFixture.Url);

    // Clic: oprime un botón con los campos dados
    public Task Clic(string strBoton, params (string, string)[] campos) => Enviar(null, campos.Append((strBoton, strBoton)).ToArray());

    // Evento: postback automático de un control (radio o lista)
    public Task Evento(string strControl, string strNombre, string strValor) => Enviar(null, ("__EVENTTARGET", strControl), (strNombre, strValor));

    // Enviar: la forma multipart, con los campos dados sobre los de la página
    public async Task Enviar((string Nombre, byte[] Bytes)? archivo, params (string Nombre, string Valor)[] campos)
    {
        // Disabled controls are not submitted, as in a browser. The fields passed in then
        // overwrite the page's values, including hidden state fields.
        var valores = Campos().Where(c => !c.Deshabilitado).ToDictionary(c => c.Nombre, c => c.Valor);
        foreach (var campo in campos) valores[campo.Nombre] = campo.Valor;

        var forma = new MultipartFormDataContent();
        foreach (var valor in valores) forma.Add(new StringContent(valor.Value), valor.Key);
        // The part name must match the page's file input, or the upload is not seen.
        if (archivo != null) forma.Add(new ByteArrayContent(archivo.Value.Bytes), "cxFileUploader", archivo.Value.Nombre);

        var respuesta = await cliente.PostAsync(SitioFixture.Url, forma);
        Html = await respuesta.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.OK, respuesta.StatusCode);
    } // Enviar

    // Valor: lo que muestra un campo de texto
    public string Valor(string strNombre) => Campos().Single(c => c.Nombre == strNombre).Valor;

    // Deshabilitado
    public bool Deshabilitado(string strNombre) => Campos().Single(c => c.Nombre == strNombre).Deshabilitado;

    // Mensaje: el texto de lblerror
    public string Mensaje() => WebUtility.HtmlDecode(Regex.Match(Html, "id=\"lblerror\">([^<]*)<").Groups[1].Value);

    // Campos: inputs (sin botones, archivos ni radios sin marcar), textareas y listas
    private IEnumerable<(string Nombre, string Valor, bool Deshabilitado)> Campos()
    {
        // Group 1 captures only textarea or select, and then the conditional takes their inner
        // content up to the matching closing tag as group 3. An input has no body. Group 2 holds
        // the attributes.
        foreach (Match m in Regex.Matches(Html, "<(?:input|(textarea|select)) ([^>]*)>(?(1)(.*?)</\\1>)", RegexOptions.Singleline))
        {
            var atributos = Regex.Matches(m.Groups[2].Value, "(\\w+)=\"([^\"]*)\"").ToDictionary(a => a.Groups[1].Value, a => WebUtility.HtmlDecode(a.Groups[2].Value));
            var tipo = m.Groups[1].Success ? m.Groups[1].Value : atributos["type"];
            // A browser does not send buttons that were not pressed, file inputs or unchecked
            // radios. Clic adds the pressed button itself, and Enviar attaches the file
            // separately.
            if (tipo is "submit" or "file" || tipo == "radio" && !atributos.ContainsKey("checked")) continue;

            var valor = atributos.GetValueOrDefault("value", "");
            // HTML drops one newline right after the opening textarea tag, so it is removed here
            // to give what a browser would submit.
            if (tipo == "textarea") valor = Regex.Replace(WebUtility.HtmlDecode(m.Groups[3].Value), "^\r?\n", "");
            if (tipo == "select")
            {
                var opciones = Regex.Matches(m.Groups[3].Value, "<option (selected=\"selected\" )?value=\"([^\"]*)\"");
                // A select with no selected option submits its first option. With no options it
                // gives "".
                valor = (opciones.FirstOrDefault(o => o.Groups[1].Success) ?? opciones.FirstOrDefault())?.Groups[2].Value ?? "";
            } // if
            yield return (atributos["name"], valor, atributos.ContainsKey("disabled"));
        } // foreach
    } // Campos
}
