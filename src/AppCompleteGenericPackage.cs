using System;
using System.CodeDom.Compiler;
using Eco.UmlCodeAttributes;

namespace AppCompleteGeneric
{
	#region Model element: AppCompleteGenericPackage

  [Checksum(490646710)]
  [UmlElement("Package", Id = "b5cd9d34-b626-44a7-987f-f693b53bfe98")]
  [UmlTaggedValue("Eco.DefaultSuperClass", "CommonSuperclass")]
  [UmlTaggedValue("Eco.ModeledName", "AppCompleteGeneric")]
  [GeneratedCode("ECO", "7.2.0.0")]
  [UmlMetaAttribute("ownedElement", typeof(MDrivenServerToPingForKeepAlive))]
  [UmlMetaAttribute("ownedElement", typeof(ServerSideViewModel))]
  [UmlMetaAttribute("ownedElement", typeof(AvailableViewModel))]
  [UmlMetaAttribute("ownedElement", typeof(LogRow))]
  [UmlMetaAttribute("ownedElement", typeof(ACApplicationVersion))]
  [UmlMetaAttribute("ownedElement", typeof(ACApplication))]
  [UmlMetaAttribute("ownedElement", typeof(XmlExportExpression))]
  [UmlMetaAttribute("ownedElement", typeof(CommonSuperclass))]
  [UmlMetaAttribute("ownedElement", typeof(KPIValue))]
  [UmlMetaAttribute("ownedElement", typeof(Message))]
  [UmlMetaAttribute("ownedElement", typeof(GlobalSettings))]
  [UmlMetaAttribute("ownedElement", typeof(XmlExportGroup))]
  [UmlTaggedValue("Eco.DefaultSuperClass", "CommonSuperclass")]
  public abstract class AppCompleteGenericPackage
  {
    [UmlElement("Association", Id = "00870796-464d-4032-9f3c-ab6c5ed7ae35")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class ACApplicationACApplicationXmlExportGroupXmlExportGroup
    {
    }

    [UmlElement("Association", Id = "0e5bfe4e-2e1d-49c0-bc6d-42a426900ef4")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class MDrivenServerToPingForKeepAliveMDrivenServerToPingForKeepAliveACApplicationACApplication
    {
    }

    [UmlElement("Association", Id = "0f806136-4d3e-4eb0-b81b-84a280ff2898")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class ACApplicationACApplicationServerSideViewModelServerSideViewModel
    {
    }

    [UmlElement("Association", Id = "6b4b2aa4-26d2-47fa-bbb6-d4e7ab0d77a6")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class ACApplicationVersionACApplicationVersionAvailableViewModelAvailableViewModel
    {
    }

    [UmlElement("Association", Id = "b98fe8c0-3980-44fb-bf2f-c3d6eee62fdb")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class ACApplicationVersionACApplicationVersionACApplicationACApplication
    {
    }

    [UmlElement("Association", Id = "e81343a8-1713-43e4-a561-f35a4a4c1999")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class ACApplicationVersionCurrentVersionACApplicationActiveInApp
    {
      [UmlElement("AssociationEnd", Id = "218ea966-eff7-40bd-9b85-1d439048dd4b")]
      [GeneratedCode("ECO", "7.2.0.0")]
      [UmlMetaAttribute("association", typeof(ACApplicationVersionCurrentVersionACApplicationActiveInApp), Index = 0)]
      [UmlMetaAttribute("multiplicity", "0..*")]
      [UmlTaggedValue("Eco.Embed", "False")]
      public class ActiveInApp
      {
      }
    }

    [UmlElement("Association", Id = "fe025efd-9bf8-4170-acee-0e5387dacee2")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public class XmlExportExpressionXmlExportExpressionXmlExportGroupXmlExportGroup
    {
    }
  }
  #endregion

}
