/*
 * Serializes any object to an indented UTF-8 XML string that starts with an XML declaration. An
 * Exception is first copied into an ExceptionResponse, because XmlSerializer cannot write one.
 * Utf8StringWriter reports UTF-8 as its encoding, so the declaration says utf-8 rather than the
 * UTF-16 a plain StringWriter would give.
 */
using System;
using System.Text;
using FinaCommunicator.Model.Responses;
using System.Xml;
using System.Xml.Serialization;

namespace FinaCommunicator.Handlers
{
    internal static class XmlHandler
    {
        internal static string SerializeObjectToUtf8Xml(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // XmlSerializer cannot write an Exception (its Data is an IDictionary), so a caught
            // exception is printed as ExceptionResponse.
            if (obj is Exception ex)
            {
                obj = ToExceptionResponse(ex);
            }

            // The serializer is built from the runtime type, so a derived object is written with
            // its own members. That type needs a public parameterless constructor.
            var serializer = new XmlSerializer(obj.GetType());

            var writerSettings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = false // false = <?xml version="1.0" encoding="utf-8"?>
            };

            using (var sw = new Utf8StringWriter())
            using (var writer = XmlWriter.Create(sw, writerSettings))
            {
                serializer.Serialize(writer, obj);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Copies the exception's readable fields; TargetSite is null when the exception was never
        /// thrown, so ExceptionMethod stays null then.
        /// </summary>
        private static ExceptionResponse ToExceptionResponse(Exception ex)
        {
            var response = new ExceptionResponse
            {
                ClassName = ex.GetType().FullName,
                Message = ex.Message,
                HelpURL = ex.HelpLink,
                StackTraceString = ex.StackTrace,
                ExceptionMethod = ex.TargetSite?.ToString(),
                HResult = ex.HResult,
                Source = ex.Source
            };
            // Only the first inner exception is captured, and any deeper nested ones are dropped.
            if (ex.InnerException != null)
            {
                response.InnerException = new InnerEx
                {
                    ClassName = ex.InnerException.GetType().FullName,
                    Message = ex.InnerException.Message,
                    StackTraceString = ex.InnerException.StackTrace,
                    HResult = ex.InnerException.HResult,
                    Source = ex.InnerException.Source
                };
            }
            return response;
        }
    }

    internal class Utf8StringWriter : System.IO.StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }

    /// <summary>
    /// Lets the caller choose the encoding that the writer reports, and so the encoding named in
    /// the XML declaration.
    /// </summary>
    public class StringWriterWithEncoding : System.IO.StringWriter
    {
        private readonly Encoding encoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override Encoding Encoding => encoding;
    }
}
