using System;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.ComponentModel;
using Eco;
using Eco.ObjectImplementation;
using Eco.ObjectRepresentation;
using Eco.Services;
using Eco.UmlCodeAttributes;
namespace AppCompleteGeneric
{
  #region Class Message
  /// <summary>
  /// Class Message.
  /// </summary>
  [UmlElement(Id="d1c8da06-ef2b-4433-b544-45aefc83d54a")]
  [Preserve]
  [Checksum(2140471837)]
  public class Message: CommonSuperclass
  {
    #region Constructor
    [GeneratedCode("ECO", "7.1.0.0")]
    public Message(IEcoServiceProvider serviceProvider) : 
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
    public Message(IContent content) : 
        base(content)
    {
    }
    
    [GeneratedCode("ECO", "7.1.0.0")]
    public Message()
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
        /// <summary>Index of Description.</summary>
        public const int Description = Eco_FirstMember;
        /// <summary>Index of Identity.</summary>
        public const int Identity = Eco_FirstMember + 1;
        /// <summary>Index of Content.</summary>
        public const int Content = Eco_FirstMember + 2;
        /// <summary>Index of DeleteAfterGet.</summary>
        public const int DeleteAfterGet = Eco_FirstMember + 3;
        /// <summary>Index of DeleteTime.</summary>
        public const int DeleteTime = Eco_FirstMember + 4;
        /// <summary>Index of TypeName.</summary>
        public const int TypeName = Eco_FirstMember + 5;
        /// <summary>The total number of members in the loopback.</summary>
        public const int Eco_MemberCount = Eco_FirstMember + 6;
    }
    #endregion
    
    #region Description
    [UmlElement(Id="0630c5d6-fcf6-41be-8894-75a9f75d8e65", Index=3)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Description
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Description, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Description, value, "Description");
      }
    }
    #endregion
    
    #region Identity
    [UmlElement(Id="512cf065-bd3d-4b22-b595-bbd51a5a64fc", Index=4)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string Identity
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Identity, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Identity, value, "Identity");
      }
    }
    #endregion
    
    #region Content
    [UmlElement(Id="534b64db-d825-4a1a-912d-b782b394fb4e", Index=5)]
    [UmlTaggedValue("Eco.DelayedFetch","True")]
    [UmlTaggedValue("Eco.BlobType",@"Blob")]
    [GeneratedCode("ECO", "7.1.0.0")]
    public byte[] Content
    {
      get
      {
        return (byte[])this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Content, typeof(byte[]));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.Content, value, "Content");
      }
    }
    #endregion
    
    #region DeleteAfterGet
    [UmlElement(Id="5d3b72ce-e48e-4281-aede-c228028ce376", Index=6)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public bool DeleteAfterGet
    {
      get
      {
        return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.DeleteAfterGet, typeof(bool));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.DeleteAfterGet, value, "DeleteAfterGet");
      }
    }
    #endregion
    
    #region DeleteTime
    [UmlElement(Id="d1b4cb1d-6cc9-4332-b002-73bf89a11c03", Index=7)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public DateTime DeleteTime
    {
      get
      {
        return (DateTime)this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.DeleteTime, typeof(DateTime));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.DeleteTime, value, "DeleteTime");
      }
    }
    #endregion
    
    #region TypeName
    [UmlElement(Id="e92ed356-2740-482e-9631-e8114024f374", Index=8)]
    [GeneratedCode("ECO", "7.1.0.0")]
    public string TypeName
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.TypeName, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(Message.Eco_LoopbackIndices.TypeName, value, "TypeName");
      }
    }
    #endregion
    #endregion
  }
  #endregion
  
}
