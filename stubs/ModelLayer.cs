// Stand-in for the ECO/MDriven framework: the data type dictionary, read from XML of the form
// <EcoDataTypes><DataType Name="string" Type="System.String" />...</EcoDataTypes>.
using System;
using System.Collections.Generic;
using System.Xml;

namespace Eco.ModelLayer
{
    public class TypeDictionary : Dictionary<string, Type>
    {
    }

    public class TypeDictionaryReader
    {
        public void ReadXml(XmlDocument document, TypeDictionary typeDictionary)
        {
            foreach (XmlElement dataType in document.DocumentElement.GetElementsByTagName("DataType"))
                typeDictionary[dataType.GetAttribute("Name")] = Type.GetType(dataType.GetAttribute("Type"), true);
        }
    }
}
