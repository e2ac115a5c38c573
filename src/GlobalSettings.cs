using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Eco;
using Eco.ObjectImplementation;
using Eco.ObjectRepresentation;
using Eco.Services;
using Eco.UmlCodeAttributes;
namespace AppCompleteGeneric
{
  #region Class GlobalSettings
  /// <summary>
  /// Class GlobalSettings.
  /// </summary>
  [UmlElement(Id="d911f06c-a5d2-42c9-b67d-187558f881a1")]
  [UmlTaggedValue("Eco.IsSingleton","True")]
  [Preserve]
  [Checksum(2033922358)]
  public class GlobalSettings: CommonSuperclass
  {
    #region Radio Commands
    /// <summary>Action body of UseWindows.</summary>
    [UmlElement(Id="0e37e4b5-f1ff-4ff2-abe3-929fd7e95a7d")]
    public void UseWindows()
    {
        AppCompleteGenericCommon.Common.UseWindowsAuthentication();
    }
    
    /// <summary>Action body of UseForms.</summary>
    [UmlElement(Id="c01664ea-5822-4179-a009-2b6867500890")]
    public void UseForms()
    {
        AppCompleteGenericCommon.Common.UseFormsAuthentication();
    }
    #endregion
    
    #region Action Commands
    /// <summary>Action body of RestartMDrivenServer.</summary>
    [UmlElement(Id="1e396fc4-ad78-4753-a9e6-0e1d561f6db0")]
    public void RestartMDrivenServer()
    {
        AppCompleteGenericCommon.Common.RestartMDrivenServer();
    }
    
    /// <summary>Action body of EvolveAdminDB.</summary>
    [UmlElement(Id="8398ad31-e0e9-4f59-a1eb-45b93b3137db")]
    public string EvolveAdminDB()
    {
      return AppCompleteGenericCommon.Common.EvolveAdminDB();
    }
    
    /// <summary>Action body of RepairEvolveAdminDB.</summary>
    [UmlElement(Id="1924d57a-50ec-4e54-a73a-cf4d7b26fb5f")]
    public string RepairEvolveAdminDB()
    {
      return AppCompleteGenericCommon.Common.RepairEvolveAdminDB();    
    }
    
    /// <summary>Action body of WriteEvolveScript.</summary>
    [UmlElement(Id="b0ca880b-4bdf-4079-a1ae-6409e0edec6d")]
    public void WriteEvolveScript(string ascript)
    {
        AppCompleteGenericCommon.Common.WriteEvolveScript(ascript);
    }
    
    /// <summary>Action body of ReadEvolveScript.</summary>
    [UmlElement(Id="77ae12ba-19fb-420b-bd6b-fb2507f9eb75")]
    public string ReadEvolveScript()
    {
        return AppCompleteGenericCommon.Common.ReadEvolveScript();
    }
    
    /// <summary>Action body of ValidateDB.</summary>
    [UmlElement(Id="88fecd45-4410-4a93-9740-3ba929c5ee88")]
    public string ValidateDB(string slot)
    {
        return AppCompleteGenericCommon.Common.ValidateDB(slot);
    }

    /// <summary>Action body of GetLoadBalancerStatus.</summary>
    [UmlElement(Id="e5e3935d-9060-420a-9eb7-97e7b3110c59")]
    [UmlMetaAttribute("isQuery", true)]
    public string GetLoadBalancerStatus()
    {
        return AppCompleteGenericCommon.Common.GetLoadBalancerStatus();
    }
    
    /// <summary>Action body of ColumnFieldConsistencyCheck.</summary>
    [UmlElement(Id="0892fe3d-a619-44df-86a6-abe08a62a41c")]
    public string ColumnFieldConsistencyCheck(string slot)
    {
        return AppCompleteGenericCommon.Common.ColumnFieldConsistencyCheck(slot);
    }

    /// <summary>Action body of TwoFactorCodeUpdate.</summary>
    [UmlElement(Id="7056c24b-2861-4c14-a3a5-9d2c08f7cc1e")]
    public void TwoFactorCodeUpdate()
    {
        if (DateTime.Now.AddMinutes(-2) > _TwoFactorUploadCodeTime)
        {
            _TwoFactorUploadCodeOld = _TwoFactorUploadCode;
            _TwoFactorUploadCode = $"{NextDigit()} {NextDigit()} {NextDigit()} {NextDigit()}";
            _TwoFactorUploadCodeTime = DateTime.Now;
        }
    }

    /// <summary>Action body of TwoFactorCodeGet.</summary>
    [UmlElement(Id="5d7234b1-1ef9-4c66-b989-a65de2740e92")]
    [UmlMetaAttribute("isQuery", true)]
    public string TwoFactorCodeGet()
    {
        return _TwoFactorUploadCode;
    }

    static string _TwoFactorUploadCodeOld = "";
    static string _TwoFactorUploadCode = "";
    static DateTime _TwoFactorUploadCodeTime = DateTime.Now.AddMinutes(-5);
    static RandomNumberGenerator _Random = RandomNumberGenerator.Create();

    static int NextDigit()
    {
        var buffer = new byte[1];
        do
        {
            _Random.GetBytes(buffer);
        } while (buffer[0] >= 250);
        return buffer[0] % 10;
    }

    public bool TwoFactorCodeCheck(string twoFactorUploadCode) 
    {
        var s1 = twoFactorUploadCode?.Replace(" ","");
        var s2 = _TwoFactorUploadCode.Replace(" ","");
        var s3 = _TwoFactorUploadCodeOld.Replace(" ","");
        if (!string.IsNullOrEmpty(s1) && !string.IsNullOrEmpty(s2))
        {
            if (s1 == s2 || s1 == s3)
            {
                return true;
            }
        }
        return false;
    }

    public void TwoFactorCodeForceNewCode() 
    {
        _TwoFactorUploadCodeTime = DateTime.Now.AddMinutes(-15);
        TwoFactorCodeUpdate();
        _TwoFactorUploadCodeTime = DateTime.Now.AddMinutes(-15);
        TwoFactorCodeUpdate();
    }
    #endregion

    #region Constructor
    [GeneratedCode("ECO", "7.2.0.0")]
    public GlobalSettings(IEcoServiceProvider serviceProvider) : 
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
    public GlobalSettings(IContent content) : 
        base(content)
    {
    }
    
    [GeneratedCode("ECO", "7.2.0.0")]
    public GlobalSettings()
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
        /// <summary>Index of SlackWebHookUrlEvolve.</summary>
        public const int SlackWebHookUrlEvolve = Eco_FirstMember;
        /// <summary>Index of CheckLoadBalancerBeforeRunningJobs.</summary>
        public const int CheckLoadBalancerBeforeRunningJobs = Eco_FirstMember + 1;
        /// <summary>Index of TurnOffRegistration.</summary>
        public const int TurnOffRegistration = Eco_FirstMember + 2;
        /// <summary>Index of ColorOfHeader.</summary>
        public const int ColorOfHeader = Eco_FirstMember + 3;
        /// <summary>Index of ServicesRequireIdentification.</summary>
        public const int ServicesRequireIdentification = Eco_FirstMember + 4;
        /// <summary>Index of SSJobParallellismNormal.</summary>
        public const int SSJobParallellismNormal = Eco_FirstMember + 5;
        /// <summary>Index of KeepLogForDays.</summary>
        public const int KeepLogForDays = Eco_FirstMember + 6;
        /// <summary>Index of TwoFactorForModelUpload.</summary>
        public const int TwoFactorForModelUpload = Eco_FirstMember + 7;
        /// <summary>Index of NameOfServer.</summary>
        public const int NameOfServer = Eco_FirstMember + 8;
        /// <summary>Index of HideServerFromLoadBalancerUntil.</summary>
        public const int HideServerFromLoadBalancerUntil = Eco_FirstMember + 9;
        /// <summary>Index of SSJobParallellismAsyncTickets.</summary>
        public const int SSJobParallellismAsyncTickets = Eco_FirstMember + 10;
        /// <summary>Index of LoadBalancedMDrivenServerUrl.</summary>
        public const int LoadBalancedMDrivenServerUrl = Eco_FirstMember + 11;
        /// <summary>Index of AdminRequireIdentification.</summary>
        public const int AdminRequireIdentification = Eco_FirstMember + 12;
        /// <summary>The total number of members in the loopback.</summary>
        public const int Eco_MemberCount = Eco_FirstMember + 13;
    }
    #endregion
    
    #region SlackWebHookUrlEvolve
    [UmlElement(Id="19637b4d-f740-4693-8bfe-3ce6f5b1026a", Index=3)]
    [UmlTaggedValue("Eco.AllowNULL","True")]
    [UmlTaggedValue("Eco.Length",@"400")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string SlackWebHookUrlEvolve
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SlackWebHookUrlEvolve, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SlackWebHookUrlEvolve, value, "SlackWebHookUrlEvolve");
      }
    }
    #endregion
    
    #region CheckLoadBalancerBeforeRunningJobs
    [UmlElement(Id="8a6c06a6-fe09-4901-8cf6-15767cbd7131", Index=4)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public bool CheckLoadBalancerBeforeRunningJobs
    {
      get
      {
        return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.CheckLoadBalancerBeforeRunningJobs, typeof(bool));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.CheckLoadBalancerBeforeRunningJobs, value, "CheckLoadBalancerBeforeRunningJobs");
      }
    }
    #endregion
    
    #region TurnOffRegistration
    [UmlElement(Id="8c75ebe1-1ac1-40fc-9976-47b1e696e6e1", Index=5)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public Nullable<bool> TurnOffRegistration
    {
      get
      {
        return (Nullable<bool>)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.TurnOffRegistration, typeof(Nullable<bool>));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.TurnOffRegistration, value, "TurnOffRegistration");
      }
    }
    #endregion
    
    #region ColorOfHeader
    [UmlElement(Id="a7aa9adb-ce48-4035-b256-88254e3f2a8a", Index=6)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public Nullable<int> ColorOfHeader
    {
      get
      {
        return (Nullable<int>)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.ColorOfHeader, typeof(Nullable<int>));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.ColorOfHeader, value, "ColorOfHeader");
      }
    }
    #endregion
    
    #region ServicesRequireIdentification
    [UmlElement(Id="a94ea68d-4d40-4f47-81e8-befd79207d55", Index=7)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public Nullable<bool> ServicesRequireIdentification
    {
      get
      {
        return (Nullable<bool>)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.ServicesRequireIdentification, typeof(Nullable<bool>));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.ServicesRequireIdentification, value, "ServicesRequireIdentification");
      }
    }
    #endregion
    
    #region SSJobParallellismNormal
    [UmlElement(Id="c3b65be8-102d-468c-813c-505576fa69f8", Index=8)]
    [UmlMetaAttribute("initialValue",@"2")]
    [UmlTaggedValue("Eco.DefaultDBValue",@"2")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public int SSJobParallellismNormal
    {
      get
      {
        return (int)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SSJobParallellismNormal, typeof(int));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SSJobParallellismNormal, value, "SSJobParallellismNormal");
      }
    }
    #endregion
    
    #region KeepLogForDays
    [UmlElement(Id="c4433cf9-e1b0-45fd-8411-cfcb8db965aa", Index=9)]
    [UmlMetaAttribute("initialValue",@"2")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public int KeepLogForDays
    {
      get
      {
        return (int)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.KeepLogForDays, typeof(int));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.KeepLogForDays, value, "KeepLogForDays");
      }
    }
    #endregion
    
    #region TwoFactorForModelUpload
    [UmlElement(Id="c524535b-b52b-4537-b9dc-9c87bd359448", Index=10)]
    [UmlTaggedValue("Eco.DefaultDBValue",@"0")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public bool TwoFactorForModelUpload
    {
      get
      {
        return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.TwoFactorForModelUpload, typeof(bool));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.TwoFactorForModelUpload, value, "TwoFactorForModelUpload");
      }
    }
    #endregion
    
    #region NameOfServer
    [UmlElement(Id="cb5488c8-5134-4161-a4be-b2f4eb611a6a", Index=11)]
    [UmlTaggedValue("Eco.AllowNULL","True")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string NameOfServer
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.NameOfServer, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.NameOfServer, value, "NameOfServer");
      }
    }
    #endregion
    
    #region HideServerFromLoadBalancerUntil
    [UmlElement(Id="cbe4dc1f-cd47-4002-abb1-eb8630157fd2", Index=12)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public Nullable<DateTime> HideServerFromLoadBalancerUntil
    {
      get
      {
        return (Nullable<DateTime>)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.HideServerFromLoadBalancerUntil, typeof(Nullable<DateTime>));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.HideServerFromLoadBalancerUntil, value, "HideServerFromLoadBalancerUntil");
      }
    }
    #endregion
    
    #region SSJobParallellismAsyncTickets
    [UmlElement(Id="d413398c-1757-425c-abba-964d2cd85239", Index=13)]
    [UmlMetaAttribute("initialValue",@"4")]
    [UmlTaggedValue("Eco.DefaultDBValue",@"4")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public int SSJobParallellismAsyncTickets
    {
      get
      {
        return (int)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SSJobParallellismAsyncTickets, typeof(int));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.SSJobParallellismAsyncTickets, value, "SSJobParallellismAsyncTickets");
      }
    }
    #endregion
    
    #region LoadBalancedMDrivenServerUrl
    [UmlElement(Id="e36651cd-6140-4ffe-96c6-d9aa75b1ae57", Index=14)]
    [UmlTaggedValue("Eco.AllowNULL","True")]
    [GeneratedCode("ECO", "7.2.0.0")]
    public string LoadBalancedMDrivenServerUrl
    {
      get
      {
        return (string)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.LoadBalancedMDrivenServerUrl, typeof(string));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.LoadBalancedMDrivenServerUrl, value, "LoadBalancedMDrivenServerUrl");
      }
    }
    #endregion
    
    #region AdminRequireIdentification
    [UmlElement(Id="e727643f-e27e-466a-91d4-7d8f70c370f9", Index=15)]
    [GeneratedCode("ECO", "7.2.0.0")]
    public Nullable<bool> AdminRequireIdentification
    {
      get
      {
        return (Nullable<bool>)this.eco_Content.get_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.AdminRequireIdentification, typeof(Nullable<bool>));
      }
      set
      {
        this.eco_Content.set_MemberByIndex_OfflineAware(GlobalSettings.Eco_LoopbackIndices.AdminRequireIdentification, value, "AdminRequireIdentification");
      }
    }
    #endregion
    #endregion
  }
  #endregion
  
}
