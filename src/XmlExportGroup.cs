#pragma warning disable 1591

namespace AppCompleteGeneric
{
  using System;
  using Eco.Handles;
  using Eco.UmlCodeAttributes;
  using System.CodeDom.Compiler;

  [UmlElement("fea17378-dcdc-48e2-8d4c-23771d16d1ba")]
  [Preserve]
  [Checksum(-1311199809)]
  public class XmlExportGroup : CommonSuperclass
  {
        public struct Eco_LoopbackIndices {
            public const int Eco_FirstMember = AppCompleteGeneric.CommonSuperclass.Eco_LoopbackIndices.Eco_MemberCount + 0;
            public const int Name = Eco_FirstMember + 0;
            public const int IdentityKeyName = Eco_FirstMember + 1;
            public const int XmlExportExpression = Eco_FirstMember + 2;
            public const int ACApplication = Eco_FirstMember + 3;
            public const int Eco_MemberCount = Eco_FirstMember + 4;
        }

    #region EcointernalCode
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportGroup(Eco.ObjectRepresentation.IEcoServiceProvider serviceProvider) : base(serviceProvider) {
      try {
      }
      catch (Exception) {
        Deinitialize(serviceProvider);
        throw;
      }
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportGroup(Eco.ObjectImplementation.IContent content) : base(content) {
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public XmlExportGroup() {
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

[UmlElement("5ef0eaf6-2886-4f8d-9f9e-871f202f71c2", Index=3)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Name {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, value, "Name");
      }
    }

[UmlElement("fb93b837-a3f0-4113-86f3-d479ebbe32cc", Index=4), UmlTaggedValue("Eco.AllowNULL","True")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string IdentityKeyName {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.IdentityKeyName, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.IdentityKeyName, value, "IdentityKeyName");
      }
    }

    /// <summary>
    /// Start: AssociationEnd [0..*] for role: XmlExportExpression of class:XmlExportExpression
    /// </summary>
    [UmlElement("AssociationEnd", Id="5fd41780-23b4-4dcb-98c9-9ea49d096c91", Index=5)]
    [UmlMetaAttribute("multiplicity","0..*"),UmlMetaAttribute("aggregation", Eco.UmlRt.AggregationKind.Composite),UmlMetaAttribute("association",typeof(AppCompleteGenericPackage.XmlExportExpressionXmlExportExpressionXmlExportGroupXmlExportGroup), Index=1)]
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public Eco.ObjectImplementation.IEcoList<XmlExportExpression> XmlExportExpression {
      get {
        return ((Eco.ObjectImplementation.IEcoList<XmlExportExpression>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.XmlExportExpression, typeof(Eco.ObjectImplementation.IEcoList<XmlExportExpression>))));
      }
    }

    /// <summary>
    /// End: AssociationEnd [0..1] for role: ACApplication of class:ACApplication
    /// </summary>
    [UmlElement("AssociationEnd", Id="8ee55eae-f96d-4911-8e1f-599611414a9e", Index=6)]
    [UmlMetaAttribute("multiplicity","0..1"),UmlMetaAttribute("association",typeof(AppCompleteGenericPackage.ACApplicationACApplicationXmlExportGroupXmlExportGroup), Index=0)]
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public ACApplication ACApplication {
      get {
        return ((ACApplication)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplication, typeof(ACApplication))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplication, value, "ACApplication");
      }
    }
    #endregion
  }
}

#pragma warning restore 1591
