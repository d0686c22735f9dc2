/*
 * Chooses, for each operation, between the base WebHttpBehavior formatters and two of its own,
 * based on the WebInvoke body style and the operation's parameters. PeticionEnvuelta runs the base
 * formatter with an empty parameter array to get the URI match. It then fills body parts from the
 * wrapper, and URI parts through the QueryStringConverter. RespuestaEnvuelta takes the base
 * reply's properties and pairs them with a CuerpoEnvuelto body. Serializador and Formato serve
 * both directions, choosing DataContractJsonSerializer or DataContractSerializer from the body
 * format property.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Xml;

namespace VeltaVik.GarlaTo.WcfServices
{
    /// <summary>
    /// The web endpoints' behaviour: Mono's formatters, but for the wrapped operations that need more than they do. Mono
    /// reads a wrapped request afresh for each body parameter, so that only the first can be read, and writes the result
    /// of a wrapped reply without its out parameters. Here a wrapped request with more than one body parameter is read
    /// once, each member of the wrapper bound to the parameter of its name, and a wrapped reply with out parameters
    /// carries each out value beside the result, in the operation's response format.
    /// </summary>
    public class WebHttpEnvueltoBehavior : WebHttpBehavior
    {
        protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription operation, ServiceEndpoint endpoint)
        {
            var mono = base.GetRequestDispatchFormatter(operation, endpoint);
            // Only WebInvoke is looked up, so operations marked WebGet, or with neither attribute,
            // keep the base formatter.
            var web = operation.Behaviors.Find<WebInvokeAttribute>();
            if (web == null || (web.BodyStyle != WebMessageBodyStyle.Wrapped && web.BodyStyle != WebMessageBodyStyle.WrappedRequest))
            {
                return mono;
            }
            var plantilla = new UriTemplate(web.UriTemplate ?? "");
            var enUri = plantilla.PathSegmentVariableNames.Concat(plantilla.QueryValueVariableNames);
            var peticion = operation.Messages.First(m => m.Direction == MessageDirection.Input);
            // Counts the parameters not taken from the URI, comparing names without regard to
            // case. Example: template items/{id} with parameters id, nombre and cantidad leaves 2,
            // so PeticionEnvuelta is used; with only id and nombre it leaves 1, and the base
            // formatter stays.
            var cuerpo = peticion.Body.Parts.Count(p => !enUri.Contains(p.Name, StringComparer.OrdinalIgnoreCase));
            return cuerpo > 1 ? new PeticionEnvuelta(peticion, mono, GetQueryStringConverter(operation)) : mono;
        }

        protected override IDispatchMessageFormatter GetReplyDispatchFormatter(OperationDescription operation, ServiceEndpoint endpoint)
        {
            var mono = base.GetReplyDispatchFormatter(operation, endpoint);
            var web = operation.Behaviors.Find<WebInvokeAttribute>();
            var respuesta = operation.Messages.FirstOrDefault(m => m.Direction == MessageDirection.Output);
            // Output Body.Parts hold the out and ref parameters, while the return value sits in
            // ReturnValue, so operations without out parameters keep the base reply.
            if (web == null || (web.BodyStyle != WebMessageBodyStyle.Wrapped && web.BodyStyle != WebMessageBodyStyle.WrappedResponse) ||
                respuesta == null || respuesta.Body.Parts.Count == 0)
            {
                return mono;
            }
            return new RespuestaEnvuelta(respuesta, mono);
        }

        private static XmlObjectSerializer Serializador(WebContentFormat formato, MessagePartDescription parte)
        {
            // The part name becomes the root name, so each value is read or written as an element
            // named after its parameter; XML also uses the part's namespace.
            return formato == WebContentFormat.Json
                ? (XmlObjectSerializer)new DataContractJsonSerializer(parte.Type, parte.Name)
                : new DataContractSerializer(parte.Type, parte.Name, parte.Namespace);
        }

        private static WebContentFormat Formato(Message mensaje)
        {
            object formato;
            // A message without a WebBodyFormatMessageProperty counts as XML.
            return mensaje.Properties.TryGetValue(WebBodyFormatMessageProperty.Name, out formato)
                ? ((WebBodyFormatMessageProperty)formato).Format
                : WebContentFormat.Xml;
        }

        private class PeticionEnvuelta : IDispatchMessageFormatter
        {
            private readonly MessageDescription peticion;
            private readonly IDispatchMessageFormatter mono;
            private readonly QueryStringConverter conversor;

            public PeticionEnvuelta(MessageDescription peticion, IDispatchMessageFormatter mono, QueryStringConverter conversor)
            {
                this.peticion = peticion;
                this.mono = mono;
                this.conversor = conversor;
            }

            public void DeserializeRequest(Message message, object[] parameters)
            {
                // With no parameter to fill, Mono's formatter only sets up the web context and matches the URI template.
                mono.DeserializeRequest(message, new object[0]);
                // BoundVariables is a NameValueCollection: lookups ignore case and give null for
                // names the template does not bind.
                var enUri = WebOperationContext.Current.IncomingRequest.UriTemplateMatch.BoundVariables;
                var partes = peticion.Body.Parts;
                var formato = Formato(message);
                // A message body can be read only once, so every body parameter comes from this
                // one reader.
                var lector = message.GetReaderAtBodyContents();
                if (formato == WebContentFormat.Json)
                {
                    // WCF's JSON reader presents the JSON object as an element named root in no
                    // namespace, whatever the wrapper name.
                    lector.ReadStartElement("root", "");
                }
                else
                {
                    // An XML request must open with the operation's wrapper element and namespace,
                    // or ReadStartElement throws.
                    lector.ReadStartElement(peticion.Body.WrapperName, peticion.Body.WrapperNamespace);
                }
                while (lector.IsStartElement())
                {
                    // Names must match exactly, case included, and parts bound from the URI are
                    // passed over. Example: {"nombre":"x","id":5,"otro":1} for template items/{id}
                    // fills nombre, while id and otro are skipped.
                    var parte = partes.FirstOrDefault(p => p.Name == lector.LocalName && enUri[p.Name] == null);
                    if (parte == null)
                    {
                        lector.Skip();
                    }
                    else
                    {
                        // With verifyObjectName false, the element's name is not checked again,
                        // and the reader ends past the element, on its next sibling.
                        parameters[partes.IndexOf(parte)] = Serializador(formato, parte).ReadObject(lector, false);
                    }
                }
                // URI values are set after the body, converted from strings to each part's type by
                // the operation's QueryStringConverter.
                foreach (var parte in partes.Where(p => enUri[p.Name] != null))
                {
                    parameters[partes.IndexOf(parte)] = conversor.ConvertStringToValue(enUri[parte.Name], parte.Type);
                }
            }

            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
            {
                // Only GetRequestDispatchFormatter creates this formatter, for the request side.
                throw new NotSupportedException();
            }
        }

        private class RespuestaEnvuelta : IDispatchMessageFormatter
        {
            private readonly MessageDescription respuesta;
            private readonly IDispatchMessageFormatter mono;

            public RespuestaEnvuelta(MessageDescription respuesta, IDispatchMessageFormatter mono)
            {
                this.respuesta = respuesta;
                this.mono = mono;
            }

            public void DeserializeRequest(Message message, object[] parameters)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Mono's reply for its headers and format, with a body that holds the result and the out values.
            /// </summary>
            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
            {
                var deMono = mono.SerializeReply(messageVersion, parameters, result);
                var reply = Message.CreateMessage(messageVersion, null, new CuerpoEnvuelto(respuesta, Formato(deMono), parameters, result));
                // The properties are copied onto the new message, so it keeps the base reply's
                // body format property, the same format CuerpoEnvuelto was given.
                reply.Properties.CopyProperties(deMono.Properties);
                return reply;
            }
        }

        private class CuerpoEnvuelto : BodyWriter
        {
            private readonly MessageDescription respuesta;
            private readonly WebContentFormat formato;
            /// <summary>
            /// The dispatcher passes the out values in body part order, which the loop below relies
            /// on when it indexes Body.Parts.
            /// </summary>
            private readonly object[] salidas;
            private readonly object resultado;

            /// <summary>
            /// base(true) marks the writer as buffered, so the body can be written more than once.
            /// </summary>
            public CuerpoEnvuelto(MessageDescription respuesta, WebContentFormat formato, object[] salidas, object resultado) : base(true)
            {
                this.respuesta = respuesta;
                this.formato = formato;
                this.salidas = salidas;
                this.resultado = resultado;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                if (formato == WebContentFormat.Json)
                {
                    // The type="object" attribute makes the JSON writer emit an object whose
                    // members are the child elements.
                    writer.WriteStartElement("root");
                    writer.WriteAttributeString("type", "object");
                }
                else
                {
                    writer.WriteStartElement(respuesta.Body.WrapperName, respuesta.Body.WrapperNamespace);
                }
                // A void operation writes no result. Otherwise the result comes first, named after
                // the return part, which WCF names by default as the operation name plus Result,
                // e.g. {"ContarResult":3,"aviso":"ok"}.
                if (respuesta.Body.ReturnValue != null && respuesta.Body.ReturnValue.Type != typeof(void))
                {
                    Serializador(formato, respuesta.Body.ReturnValue).WriteObject(writer, resultado);
                }
                for (var i = 0; i < respuesta.Body.Parts.Count; i++)
                {
                    Serializador(formato, respuesta.Body.Parts[i]).WriteObject(writer, salidas[i]);
                }
                writer.WriteEndElement();
            }
        }
    }
}
