// Stand-in for Microsoft.Practices.Unity.Configuration's section: reads
// <unity><container><register type="..." mapTo="..."/></container></unity> (assembly-qualified names)
// and registers each pair in the container.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";

        private List<XElement> registros = new List<XElement>();

        protected override void DeserializeSection(XmlReader reader)
        {
            // Keeps the register elements of every container; Unity's section also honours
            // aliases, lifetimes and container names.
            registros = XElement.Load(reader).Elements("container").Elements("register").ToList();
        }

        public void Configure(IUnityContainer container)
        {
            foreach (var registro in registros)
            {
                ((UnityContainer)container).RegisterType(Type.GetType((string)registro.Attribute("type"), true),
                    Type.GetType((string)registro.Attribute("mapTo"), true));
            }
        }
    }
}
