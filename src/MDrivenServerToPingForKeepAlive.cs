using System;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Eco;
using Eco.ObjectImplementation;
using Eco.ObjectRepresentation;
using Eco.Services;
using Eco.UmlCodeAttributes;
namespace AppCompleteGeneric
{
  #region Class MDrivenServerToPingForKeepAlive
  /// <summary>
  /// Class MDrivenServerToPingForKeepAlive.
  /// </summary>
  [UmlElement(Id="04d7be9b-f0d7-4b62-9028-aae61cf52325")]
  [Preserve]
  [Checksum(-942792615)]
  public class MDrivenServerToPingForKeepAlive: CommonSuperclass
  {
    #region Constructor
    [GeneratedCode("ECO", "7.2.0.0")]
    public MDrivenServerToPingForKeepAlive(IEcoServiceProvider serviceProvider) : 
        base(serviceProvider)
    {
      try
      {
      }
      #region catch
      catch (Exception)
      {
        Deinitialize(serviceProvider);
        throw;
      }
      #endregion
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public MDrivenServerToPingForKeepAlive(IContent content) : 
        base(content)
    {
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public MDrivenServerToPingForKeepAlive()
    {
        this.eco_Content = new EcoOfflineValues();
    }
    #endregion
    
    #region IndexerMembers
    [GeneratedCode("ECO", "7.2.0.0")]
    public override void set_MemberByIndex(int index, object value)
    {
      base.set_MemberByIndex(index, value);
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public override object get_MemberByIndex(int index)
    {
      return base.get_MemberByIndex(index);
    }
    #endregion
    
    #region Properties
    
    #region Eco_LoopbackIndices
    public struct Eco_LoopbackIndices
    {
        public const int Eco_FirstMember = 3;
        /// <summary>Index of Url.</summary>
        public const int Url = Eco_FirstMember;
        /// <summary>Index of ACApplication.</summary>
        public const int ACApplication = Eco_FirstMember + 1;
        /// <summary>The total number of members in the loopback.</summary>
        public const int Eco_MemberCount = Eco_FirstMember + 2;
    }
    #endregion
    
    #region Url
    [UmlElement(Id="0776ac96-09ac-4854-8989-67f91ae3e81d", Index=3)]
    [UmlTaggedValue("Eco.AllowNULL","True")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Url
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(MDrivenServerToPingForKeepAlive.Eco_LoopbackIndices.Url, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(MDrivenServerToPingForKeepAlive.Eco_LoopbackIndices.Url, value, "Url");
      }
    }
    #endregion
    
    #region ACApplication
    [UmlElement("AssociationEnd", Id="3465b983-0806-4d93-9aa7-46f53f12233d", Index=4)]
    [UmlMetaAttribute("association",typeof(AppCompleteGenericPackage.MDrivenServerToPingForKeepAliveMDrivenServerToPingForKeepAliveACApplicationACApplication), Index=0)]
    [UmlMetaAttribute("multiplicity",@"0..1")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public ACApplication ACApplication
    {
      get
      {
        return (ACApplication)this.eco_Content.get_MemberByIndex_OfflineAware(MDrivenServerToPingForKeepAlive.Eco_LoopbackIndices.ACApplication, typeof(ACApplication));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(MDrivenServerToPingForKeepAlive.Eco_LoopbackIndices.ACApplication, value, "ACApplication");
      }
    }
    #endregion
    #endregion
  }
  #endregion
  
}
