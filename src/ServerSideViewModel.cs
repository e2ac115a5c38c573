#pragma warning disable 1591

namespace AppCompleteGeneric
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Eco.Handles;
  using Eco.UmlCodeAttributes;
  using System.CodeDom.Compiler;

  [UmlElement("14f05c0a-6e42-478e-bcd0-a85439418f76")]
  [UmlTaggedValue("Eco.DefaultStringRepresentation","self.Name")]
  [Preserve]
  [Checksum(327717732)]
  public class ServerSideViewModel : CommonSuperclass
  {


    static System.Collections.Generic.HashSet<string> _runAsapHash=new System.Collections.Generic.HashSet<string>();

        public struct Eco_LoopbackIndices {
            public const int Eco_FirstMember = AppCompleteGeneric.CommonSuperclass.Eco_LoopbackIndices.Eco_MemberCount + 0;
            public const int Variables = Eco_FirstMember + 0;
            public const int MaxAnswers = Eco_FirstMember + 1;
            public const int LastExecutionWithThouch = Eco_FirstMember + 2;
            public const int LastExecution = Eco_FirstMember + 3;
            public const int CachedAndAutoUpdated = Eco_FirstMember + 4;
            public const int PreEAL = Eco_FirstMember + 5;
            public const int Name = Eco_FirstMember + 6;
            public const int LastThouchedCount = Eco_FirstMember + 7;
            public const int Interval = Eco_FirstMember + 8;
            public const int Blocking = Eco_FirstMember + 9;
            public const int LastExecutionLength = Eco_FirstMember + 10;
            public const int Ocl = Eco_FirstMember + 11;
            public const int OclText = Eco_FirstMember + 12;
            public const int OclEffective = Eco_FirstMember + 13;
            public const int ACApplication = Eco_FirstMember + 14;
            public const int Eco_MemberCount = Eco_FirstMember + 15;
        }

    /// <summary>
    /// Tells MDriven that this ServerSideViewModel wnats to run 
    /// </summary>
    [UmlElement("3eb09bff-d85b-4594-bde9-426021ca16e6")]
      
    public void RunASAP()
    {
      lock(_runAsapHash)
      {
        _runAsapHash.Add(this.Name);
      }  
    }

    /// <summary>
    /// Returns true if RunASAP has been called, and reset the flag
    /// </summary>
    public bool ReturnRunAsapInfoAndReset()
    {
      bool ret=false;
      lock(_runAsapHash)
      {
        ret=_runAsapHash.Contains(this.Name);
        if(ret)
          _runAsapHash.Remove(this.Name);
      }  
      return ret;
    }

    /// <summary>
    /// Returns the name of a ServerSideViewModel that will be executed soon
    /// </summary>
    public static string PeekRunAsapInfo()
    {
      lock(_runAsapHash)
      {
        foreach(string s in _runAsapHash)
        {
          return s;
        }
      }  
      return "";
    }

    /// <summary>
    /// Allows the Client to force some run ASAP events
    /// </summary>
    public static void ClientWantsThisToExecuteASAP(string serverSideViewModelName)
    {
      lock(_runAsapHash)
      {
        _runAsapHash.Add(serverSideViewModelName);
      }    
    }


    #region EcointernalCode
    [GeneratedCode("ECO", "7.2.0.0")]
    public ServerSideViewModel(Eco.ObjectRepresentation.IEcoServiceProvider serviceProvider) : base(serviceProvider) {
      try {
      }
      catch (Exception) {
        Deinitialize(serviceProvider);
        throw;
      }
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public ServerSideViewModel(Eco.ObjectImplementation.IContent content) : base(content) {
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public ServerSideViewModel() {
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

[UmlElement("208fcb71-7d14-4938-9d0b-3a43a7376164", Index=3), UmlTaggedValue("Eco.AllowNULL","True"),UmlTaggedValue("Eco.Length","-1"),UmlTaggedValue("Eco.PMapper","StringAsText")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Variables {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Variables, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Variables, value, "Variables");
      }
    }

[UmlElement("2a49dcaf-aab3-47f1-a0b1-f17c62094c14", Index=4), UmlMetaAttribute("initialValue","-1")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.Int32> MaxAnswers {
      get {
        return ((System.Nullable<System.Int32>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MaxAnswers, typeof(System.Nullable<System.Int32>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MaxAnswers, value, "MaxAnswers");
      }
    }

[UmlElement("2d16d918-b2bc-45ce-924d-54326bee7571", Index=5)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.DateTime> LastExecutionWithThouch {
      get {
        return ((System.Nullable<System.DateTime>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecutionWithThouch, typeof(System.Nullable<System.DateTime>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecutionWithThouch, value, "LastExecutionWithThouch");
      }
    }

[UmlElement("5dc5c76a-c05c-470c-9a48-ac5b3cb4b8f9", Index=6)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.DateTime> LastExecution {
      get {
        return ((System.Nullable<System.DateTime>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecution, typeof(System.Nullable<System.DateTime>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecution, value, "LastExecution");
      }
    }

[UmlElement("616555b8-a82e-474b-8292-554f8f01a374", Index=7)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public bool CachedAndAutoUpdated {
      get {
        return ((bool)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CachedAndAutoUpdated, typeof(bool))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CachedAndAutoUpdated, value, "CachedAndAutoUpdated");
      }
    }

[UmlElement("68da7cae-b57e-45a0-b791-8acf6b8feb1c", Index=8), UmlTaggedValue("Eco.AllowNULL","True"),UmlTaggedValue("Eco.Length","-1"),UmlTaggedValue("Eco.PMapper","StringAsText")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string PreEAL {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.PreEAL, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.PreEAL, value, "PreEAL");
      }
    }

[UmlElement("7ea049cd-f5ce-4426-892d-5ca42683cad6", Index=9)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Name {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, value, "Name");
      }
    }

[UmlElement("83757e82-dc82-4ed0-98c9-2700ec09c048", Index=10)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.Int32> LastThouchedCount {
      get {
        return ((System.Nullable<System.Int32>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastThouchedCount, typeof(System.Nullable<System.Int32>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastThouchedCount, value, "LastThouchedCount");
      }
    }

[UmlElement("9db7e6c5-a7c3-4a1b-9715-88f203a7eaa6", Index=11), UmlMetaAttribute("initialValue","20")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.Int32> Interval {
      get {
        return ((System.Nullable<System.Int32>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Interval, typeof(System.Nullable<System.Int32>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Interval, value, "Interval");
      }
    }

[UmlElement("a58e7aca-cf73-4a66-bf93-8d9dde8db27a", Index=12), UmlMetaAttribute("initialValue","true"),UmlTaggedValue("Eco.DefaultDBValue","1")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public bool Blocking {
      get {
        return ((bool)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Blocking, typeof(bool))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Blocking, value, "Blocking");
      }
    }

[UmlElement("aab90de8-a5ac-4196-8cae-0427a8cb3a5f", Index=13)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public System.Nullable<System.TimeSpan> LastExecutionLength {
      get {
        return ((System.Nullable<System.TimeSpan>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecutionLength, typeof(System.Nullable<System.TimeSpan>))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.LastExecutionLength, value, "LastExecutionLength");
      }
    }

[UmlElement("bb7dc3cc-0d1f-4f97-8b63-30f8e9d4b5e6", Index=14), UmlTaggedValue("Eco.AllowNULL","True"),UmlTaggedValue("Eco.Length","500")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string Ocl {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Ocl, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Ocl, value, "Ocl");
      }
    }

[UmlElement("d315ca31-5422-43cc-bbdb-529d463649da", Index=15), UmlTaggedValue("Eco.AllowNULL","True"),UmlTaggedValue("Eco.PMapper","StringAsText"),UmlTaggedValue("Eco.Length","1500")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string OclText {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.OclText, typeof(string))));
      }
      set {
        this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.OclText, value, "OclText");
      }
    }

[UmlElement("f8d9f3dc-e1fc-4777-977d-525939fa12a4", Index=16), UmlTaggedValue("Eco.AllowNULL","True"),UmlTaggedValue("Eco.Length","-1"),UmlTaggedValue("Eco.PMapper","StringAsText"),UmlTaggedValue("Eco.DerivationOCL","\r\n if self.OclText->isnull and self.Ocl->notnull then\r\n   self.Ocl\r\n else\r\n   self.OclText\r\n endif"),UmlTaggedValue("persistence","transient"),UmlTaggedValue("derived","True")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string OclEffective {
      get {
        return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.OclEffective, typeof(string))));
      }
    }

    /// <summary>
    /// End: AssociationEnd [0..1] for role: ACApplication of class:ACApplication
    /// </summary>
    [UmlElement("AssociationEnd", Id="c9159094-26a4-47ba-9b75-b40cfb6e24bc", Index=17)]
    [UmlMetaAttribute("multiplicity","0..1"),UmlMetaAttribute("association",typeof(AppCompleteGenericPackage.ACApplicationACApplicationServerSideViewModelServerSideViewModel), Index=0)]
    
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
