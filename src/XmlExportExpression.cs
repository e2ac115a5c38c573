#pragma warning disable 1591

namespace AppCompleteGeneric
{
  using System;
  using Eco.Handles;
  using Eco.UmlCodeAttributes;
  using System.CodeDom.Compiler;

  [UmlElement("a9e2e486-0f93-4b38-91ae-532b97261942")]
  [Preserve]
  [Checksum(-587669462)]
  public class XmlExportExpression : CommonSuperclass
  {
        public struct Eco_LoopbackIndices {
            public const int Eco_FirstMember = AppCompleteGeneric.CommonSuperclass.Eco_LoopbackIndices.Eco_MemberCount + 0;
            public const int Expression = Eco_FirstMember + 0;
            public const int XmlExportGroup = Eco_FirstMember + 1;
            public const int Eco_MemberCount = Eco_FirstMember + 2;
        }

    /// <summary>
    /// Simple IO.Xml ExportExpression
    /// </summary>
    #region EcointernalCode
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportExpression(Eco.ObjectRepresentation.IEcoServiceProvider serviceProvider) : base(serviceProvider) {
      try {
      }
      catch (Exception) {
        Deinitialize(serviceProvider);
        throw;
      }
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportExpression(Eco.ObjectImplementation.IContent content) : base(content) {
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportExpression() {
      eco_Content = new Eco.ObjectImplementation.EcoOfflineValues();
    }
    #endregion
    
    #region EcoAttributeHelpers
    [GeneratedCode("ECO", "7.2.0.0")]
    public override void set_MemberByIndex(int index, object value) {
      base.set_MemberByIndex(index, value);
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public override object get_MemberByIndex(int index) {
      return base.get_MemberByIndex(index);
    }
    #endregion
    
    #region EcoPropertiesAndAssociationEnds

[UmlElement("e8a3493d-1e2c-4ccb-9bcd-dcc9d7a593e7", Index=3), UmlTaggedValue("Eco.Length","500")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Expression {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Expression, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Expression, value, "Expression");
      }
    }

    /// <summary>
    /// End: AssociationEnd [0..1] for role: XmlExportGroup of class:XmlExportGroup
    /// </summary>
    [UmlElement("AssociationEnd", Id="1ffbea19-d34c-4a2e-b582-8ddd82634b2b", Index=4)]
    [UmlMetaAttribute("multiplicity","0..1"),UmlMetaAttribute("association",typeof(AppCompleteGenericPackage.XmlExportExpressionXmlExportExpressionXmlExportGroupXmlExportGroup), Index=0)]
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportGroup XmlExportGroup {
      get {
        return ((XmlExportGroup)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.XmlExportGroup, typeof(XmlExportGroup))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.XmlExportGroup, value, "XmlExportGroup");
      }
    }
    #endregion
  }
}

#pragma warning restore 1591
