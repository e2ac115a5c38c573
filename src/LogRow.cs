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
  #region Class LogRow
  /// <summary>
  /// Class LogRow.
  /// </summary>
  [UmlElement(Id="25d2782f-cb33-4483-9672-1425601e0214")]
  [Preserve]
  [Checksum(-1959998653)]
  public class LogRow: CommonSuperclass
  {
    #region Constructor
    [GeneratedCode("ECO", "7.1.0.0")]
    public LogRow(IEcoServiceProvider serviceProvider) : 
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
    public LogRow(IContent content) : 
        base(content)
    {
    }
    
    [GeneratedCode("ECO", "7.1.0.0")]
    public LogRow()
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
        /// <summary>Index of Slot.</summary>
        public const int Slot = Eco_FirstMember;
        /// <summary>Index of Body.</summary>
        public const int Body = Eco_FirstMember + 1;
        /// <summary>Index of Header.</summary>
        public const int Header = Eco_FirstMember + 2;
        /// <summary>The total number of members in the loopback.</summary>
        public const int Eco_MemberCount = Eco_FirstMember + 3;
    }
    #endregion
    
    #region Slot
    [UmlElement(Id="252098b1-8fdc-475b-bec1-b5d600b4292d", Index=3)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Slot
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Slot, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Slot, value, "Slot");
      }
    }
    #endregion
    
    #region Body
    [UmlElement(Id="935e296b-7499-4202-bdb7-c938ae0dd549", Index=4)]
    [UmlTaggedValue("Eco.Length",@"-1")]
    [UmlTaggedValue("Eco.PMapper",@"StringAsText")]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Body
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Body, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Body, value, "Body");
      }
    }
    #endregion
    
    #region Header
    [UmlElement(Id="9c6e8bf0-01cf-439a-a14e-c11978ac713c", Index=5)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Header
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Header, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(LogRow.Eco_LoopbackIndices.Header, value, "Header");
      }
    }
    #endregion
    #endregion
  }
  #endregion
  
}
