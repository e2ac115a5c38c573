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
  #region Class KPIValue
  /// <summary>
  /// Class KPIValue.
  /// </summary>
  [UmlElement(Id="ce8a0606-9f70-49d6-9b96-e36f1786a03d")]
  [Preserve]
  [Checksum(1191798956)]
  public class KPIValue: CommonSuperclass
  {
    #region Constructor
    [GeneratedCode("ECO", "7.1.0.0")]
    public KPIValue(IEcoServiceProvider serviceProvider) : 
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
    
    [GeneratedCode("ECO", "7.1.0.0")]
    public KPIValue(IContent content) : 
        base(content)
    {
    }
    
    [GeneratedCode("ECO", "7.1.0.0")]
    public KPIValue()
    {
        this.eco_Content = new EcoOfflineValues();
    }
    #endregion
    
    #region IndexerMembers
    [GeneratedCode("ECO", "7.1.0.0")]
    public override void set_MemberByIndex(int index, object value)
    {
      base.set_MemberByIndex(index, value);
    }
    
    [GeneratedCode("ECO", "7.1.0.0")]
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
        /// <summary>Index of DatabaseIdentity.</summary>
        public const int DatabaseIdentity = Eco_FirstMember;
        /// <summary>Index of TimeCollected.</summary>
        public const int TimeCollected = Eco_FirstMember + 1;
        /// <summary>Index of GroupName.</summary>
        public const int GroupName = Eco_FirstMember + 2;
        /// <summary>Index of Name.</summary>
        public const int Name = Eco_FirstMember + 3;
        /// <summary>Index of Value.</summary>
        public const int Value = Eco_FirstMember + 4;
        /// <summary>The total number of members in the loopback.</summary>
        public const int Eco_MemberCount = Eco_FirstMember + 5;
    }
    #endregion
    
    #region DatabaseIdentity
    [UmlElement(Id="7e8cc638-8115-404a-919a-30f8f86fe7cd", Index=3)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string DatabaseIdentity
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.DatabaseIdentity, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.DatabaseIdentity, value, "DatabaseIdentity");
      }
    }
    #endregion
    
    #region TimeCollected
    [UmlElement(Id="9629f554-ea6f-41e7-86bd-4248042076d4", Index=4)]
    [UmlTaggedValue("Eco.FormerNames",@"Time")]
    [GeneratedCode("ECO", "7.1.0.0")]
    public DateTime TimeCollected
    {
      get
      {
        return (DateTime)this.eco_Content.get_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.TimeCollected, typeof(DateTime));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.TimeCollected, value, "TimeCollected");
      }
    }
    #endregion
    
    #region GroupName
    [UmlElement(Id="9d2d6499-6703-42a4-8c44-79d1437f9146", Index=5)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string GroupName
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.GroupName, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.GroupName, value, "GroupName");
      }
    }
    #endregion
    
    #region Name
    [UmlElement(Id="c1c9ceec-dcbd-4739-8d72-3d1fef43e107", Index=6)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Name
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.Name, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.Name, value, "Name");
      }
    }
    #endregion
    
    #region Value
    [UmlElement(Id="cc8b965b-3408-4dba-af32-76530488ed6f", Index=7)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public int Value
    {
      get
      {
        return (int)this.eco_Content.get_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.Value, typeof(int));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(KPIValue.Eco_LoopbackIndices.Value, value, "Value");
      }
    }
    #endregion
    #endregion
  }
  #endregion
  
}
