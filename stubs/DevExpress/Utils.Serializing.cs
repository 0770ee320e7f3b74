// Stand-in for DevExpress DevExpress.Utils.Serializing (not served here): saves and loads an object's public settable properties as XML.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.Utils.Serializing
{
    /// <summary>
    /// Writes an object's public properties (values with a string converter; nested objects of get-only properties recursively) to XML and reads them back.
    /// </summary>
    public class XmlXtraSerializer
    {
        /// <summary>Writes pObject to pStream under the application name pAppName.</summary>
        public void SerializeObject(object pObject, Stream pStream, string pAppName)
        {
            XElement _Root = new XElement("XtraSerializer", new XAttribute("application", pAppName ?? string.Empty));
            Write(_Root, pObject, 0);
            new XDocument(_Root).Save(pStream);
        }

        /// <summary>Reads into pObject the values written by SerializeObject.</summary>
        public void DeserializeObject(object pObject, Stream pStream, string pAppName)
        {
            XDocument _Document = XDocument.Load(pStream);
            if (_Document.Root != null) Read(_Document.Root, pObject, 0);
        }

        private static void Write(XElement pElement, object pObject, int pDepth)
        {
            if (pObject == null || pDepth > 8) return;
            // In this stub, properties are chosen by type alone: settable ones whose type has a
            // string converter become values, and get-only objects from DevExpress namespaces are
            // written nested, down to depth 8. DevExpress instead serializes only properties
            // marked with XtraSerializableProperty.
            foreach (PropertyInfo _Property in pObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!_Property.CanRead || _Property.GetIndexParameters().Length > 0) continue;
                object _Value = _Property.GetValue(pObject, null);
                TypeConverter _Converter = TypeDescriptor.GetConverter(_Property.PropertyType);
                if (_Property.CanWrite && _Property.GetSetMethod() != null && IsValueType(_Property.PropertyType, _Converter))
                {
                    if (_Value != null) pElement.Add(new XElement("property", new XAttribute("name", _Property.Name), _Converter.ConvertToInvariantString(_Value)));
                }
                else if (_Value != null && !_Property.PropertyType.IsValueType && _Property.PropertyType != typeof(string) && _Property.PropertyType.Namespace != null && _Property.PropertyType.Namespace.StartsWith("DevExpress"))
                {
                    XElement _Child = new XElement("property", new XAttribute("name", _Property.Name), new XAttribute("isnull", "false"));
                    Write(_Child, _Value, pDepth + 1);
                    pElement.Add(_Child);
                }
            }
        }

        private static void Read(XElement pElement, object pObject, int pDepth)
        {
            if (pObject == null || pDepth > 8) return;
            // Plain values first, nested objects after, so a nested option set wins over a setter's side effect.
            foreach (XElement _Child in pElement.Elements("property").OrderBy(c => c.Attribute("isnull") != null))
            {
                PropertyInfo _Property = pObject.GetType().GetProperty((string)_Child.Attribute("name") ?? string.Empty, BindingFlags.Public | BindingFlags.Instance);
                if (_Property == null || _Property.GetIndexParameters().Length > 0) continue;
                if (_Child.Attribute("isnull") != null) { Read(_Child, _Property.GetValue(pObject, null), pDepth + 1); continue; }
                TypeConverter _Converter = TypeDescriptor.GetConverter(_Property.PropertyType);
                if (_Property.CanWrite && _Property.GetSetMethod() != null && IsValueType(_Property.PropertyType, _Converter))
                {
                    _Property.SetValue(pObject, _Converter.ConvertFromInvariantString(_Child.Value), null);
                }
            }
        }

        private static bool IsValueType(Type pType, TypeConverter pConverter)
        {
            return (pType.IsPrimitive || pType.IsEnum || pType == typeof(string) || pType == typeof(decimal) || pType == typeof(DateTime) || pType == typeof(System.Drawing.Color)
                || pType == typeof(System.Drawing.Font) || pType == typeof(System.Drawing.Size) || pType == typeof(System.Drawing.Point))
                && pConverter.CanConvertTo(typeof(string)) && pConverter.CanConvertFrom(typeof(string));
        }
    }
}
