namespace AppCompleteGeneric
{
   #region Persistence Definition
   using System;
   using Eco.ObjectRepresentation;
   using Eco.ModelLayer;
   using Eco.ObjectImplementation;
	using Eco.UmlRt;
   using Eco.UmlCodeAttributes;

   public partial class ACApplication : CommonSuperclass
   {
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ACApplication(IEcoServiceProvider serviceProvider) : 
			base(serviceProvider)
      {
				try
				{
				}
				catch (Exception)
				{
					this.Deinitialize(serviceProvider);
					throw ;
				}
      }

      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ACApplication(IContent content) : 
			base(content)
      {
      }

      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ACApplication()
      {
         eco_Content = new EcoOfflineValues();
      }

      [UmlElementAttribute(Id="0745bbca-ae45-496d-ba37-8fd79d2fe49d", Index=3)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public System.Nullable<bool> EmailHostSSL
      {
         get
         {
            return (System.Nullable<bool>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostSSL, typeof(System.Nullable<bool>));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostSSL, value, "EmailHostSSL");
         }
      }
      
      [UmlElementAttribute(Id="0e9dce2b-cf2d-474d-8645-2a688b532d2d", Index=4)]
      [UmlMetaAttribute("initialValue", "BuiltInSqlCE")]
      [UmlTaggedValueAttribute("Eco.DefaultDBValue", "BuiltInSqlCE")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ConnectionType ConnectionType
      {
         get
         {
            return (ConnectionType)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ConnectionType, typeof(ConnectionType));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ConnectionType, value, "ConnectionType");
         }
      }
      
      [UmlElementAttribute(Id="106ea874-a089-464b-b3ee-8b521b82f2bd", Index=5)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public System.Nullable<bool> EmailUseDefaultCredentials
      {
         get
         {
            return (System.Nullable<bool>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailUseDefaultCredentials, typeof(System.Nullable<bool>));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailUseDefaultCredentials, value, "EmailUseDefaultCredentials");
         }
      }
      
      [UmlElementAttribute(Id="109f928c-d169-4bb1-888a-56d6fb6c4042", Index=6)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string MasterWhenSlaveAppSlot
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveAppSlot, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveAppSlot, value, "MasterWhenSlaveAppSlot");
         }
      }
      
      [UmlElementAttribute(Id="121f438b-c492-4896-8c8c-96b726db550d", Index=7)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string EmailHost
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHost, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHost, value, "EmailHost");
         }
      }
      
      [UmlElementAttribute(Id="171c653e-ab01-4b16-b6dc-08599142a2bc", Index=8)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string MasterWhenSlaveUser
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveUser, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveUser, value, "MasterWhenSlaveUser");
         }
      }
      
      [UmlElementAttribute(Id="35ea3231-9b79-4589-ad71-463d825f0e7f", Index=9)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string EmailHostPWD
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostPWD, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostPWD, value, "EmailHostPWD");
         }
      }
      
      [UmlElementAttribute(Id="36c8a3db-0c3a-46d5-b4c8-719dfa62dade", Index=10)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string SharedSecret
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.SharedSecret, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.SharedSecret, value, "SharedSecret");
         }
      }
      
      [UmlElementAttribute(Id="38492f20-7cd8-4801-82c4-b91666816c46", Index=11)]
      [UmlTaggedValueAttribute("Eco.DefaultDBValue", "0")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public bool CacheInvalidationEnabled
      {
         get
         {
            return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CacheInvalidationEnabled, typeof(bool));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CacheInvalidationEnabled, value, "CacheInvalidationEnabled");
         }
      }
      
      [UmlElementAttribute(Id="3d3bd9a5-c970-4d4e-add5-db7a0e578f36", Index=12)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [UmlTaggedValueAttribute("Eco.Length", "500")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string AlternateConnectionString
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.AlternateConnectionString, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.AlternateConnectionString, value, "AlternateConnectionString");
         }
      }
      
      [UmlElementAttribute(Id="3fcee4c7-7ea1-4839-9c9f-abe28bc84ef9", Index=13)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [UmlTaggedValueAttribute("Eco.DelayedFetch", "True")]
      [UmlTaggedValueAttribute("Eco.BlobType", "Blob")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public byte[] ModlrFileToCreateVersionFrom
      {
         get
         {
            return (byte[])this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModlrFileToCreateVersionFrom, typeof(byte[]));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModlrFileToCreateVersionFrom, value, "ModlrFileToCreateVersionFrom");
         }
      }
      
      [UmlElementAttribute(Id="5045f02d-bc15-49fe-b2b5-60a8a7888f07", Index=14)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string MasterWhenSlavePWD
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlavePWD, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlavePWD, value, "MasterWhenSlavePWD");
         }
      }
      
      [UmlElementAttribute(Id="5054a8f3-ac65-46fa-b84b-9caa70f0dba5", Index=15)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [UmlTaggedValueAttribute("Eco.Length", "-1")]
      [UmlTaggedValueAttribute("Eco.PMapper", "StringAsText")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string Variables
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Variables, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Variables, value, "Variables");
         }
      }
      
      [UmlElementAttribute(Id="576ed440-b27b-41c1-bdfe-e95d549d46f7", Index=16)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string EmailFromPresentation
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailFromPresentation, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailFromPresentation, value, "EmailFromPresentation");
         }
      }
      
      [UmlElementAttribute(Id="5b75a342-9e6f-4c09-9232-46a61f9e8384", Index=17)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public System.Nullable<int> MasterQueueLengthInDays
      {
         get
         {
            return (System.Nullable<int>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterQueueLengthInDays, typeof(System.Nullable<int>));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterQueueLengthInDays, value, "MasterQueueLengthInDays");
         }
      }

      [UmlElementAttribute(Id="5e548a9d-d720-4e6d-bf56-84bca543248e")]
      [UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public void StartApp()
      {
         this.AsIObject().Invoke("StartApp");
      }

      public bool StartApp_CanTrigger()
      {
         return this.AsIObject().StateMachine.CanTrigger("StartApp");
      }

      [UmlElementAttribute(Id="708b6ad3-f6d6-4916-ab2c-737f437e1d93", Index=18)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string Name
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, value, "Name");
         }
      }
      
      [UmlElementAttribute(Id="70e6b7d2-7f8d-4fcf-9891-1d80774bb339", Index=19)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string MasterWhenSlaveURL
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveURL, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MasterWhenSlaveURL, value, "MasterWhenSlaveURL");
         }
      }
      
      [UmlElementAttribute(Id="7242aa71-645b-4b69-887d-77f1068e7448", Index=20)]
      [UmlMetaAttribute("initialValue", "Normal")]
      [UmlTaggedValueAttribute("Eco.DefaultDBValue", "Normal")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ServerMode ServerMode
      {
         get
         {
            return (ServerMode)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ServerMode, typeof(ServerMode));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ServerMode, value, "ServerMode");
         }
      }
      
      [UmlElementAttribute(Id="7c927d47-8a9a-40c7-8342-8109e48af0f1", Index=21)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public System.Nullable<int> EmailHostPort
      {
         get
         {
            return (System.Nullable<int>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostPort, typeof(System.Nullable<int>));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailHostPort, value, "EmailHostPort");
         }
      }
      
      [UmlElementAttribute(Id="7ebc86c4-68d0-440b-948f-479c491e4e1c", Index=22)]
      [UmlTaggedValueAttribute("Eco.DefaultDBValue", "0")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public bool VersioningCompatible
      {
         get
         {
            return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.VersioningCompatible, typeof(bool));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.VersioningCompatible, value, "VersioningCompatible");
         }
      }

      [UmlElementAttribute(Id="83e7b3c7-e76d-47bd-ab43-31a5e51ed2de")]
      [UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public void ReclaimAppContainer()
      {
         this.AsIObject().Invoke("ReclaimAppContainer");
      }

      public bool ReclaimAppContainer_CanTrigger()
      {
         return this.AsIObject().StateMachine.CanTrigger("ReclaimAppContainer");
      }
      
      [UmlElementAttribute(Id="95b5540a-36e0-4936-ad6a-88f313c62032", Index=23)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string EmailFrom
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailFrom, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.EmailFrom, value, "EmailFrom");
         }
      }
      
      [UmlElementAttribute(Id="986c577c-875e-46c6-bcb9-c06540b74d81", Index=24)]
      [UmlTaggedValueAttribute("Eco.IsStateAttribute", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string State
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.State, typeof(string));
         }
      }
      
      [UmlElementAttribute(Id="a330cbb9-d26c-4f75-a408-959607e3fbda", Index=25)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string DatabaseIdentity
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.DatabaseIdentity, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.DatabaseIdentity, value, "DatabaseIdentity");
         }
      }

      [UmlElementAttribute(Id="b53f5b31-f43c-4795-a45a-e1eacdbbb3c9")]
      [UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public void PauseApp()
      {
         this.AsIObject().Invoke("PauseApp");
      }

      public bool PauseApp_CanTrigger()
      {
         return this.AsIObject().StateMachine.CanTrigger("PauseApp");
      }
      
      [UmlElementAttribute(Id="b8a376b7-3f78-45a4-9da1-53dacb4ae5cc", Index=26)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [UmlTaggedValueAttribute("Eco.Length", "-1")]
      [UmlTaggedValueAttribute("Eco.PMapper", "StringAsText")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string PreEAL
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.PreEAL, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.PreEAL, value, "PreEAL");
         }
      }

      [UmlElementAttribute(Id="c244cc81-b72c-4978-b7c1-d55ac1374822")]
      [UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public void StopAndDestroyApp()
      {
         this.AsIObject().Invoke("StopAndDestroyApp");
      }

      public bool StopAndDestroyApp_CanTrigger()
      {
         return this.AsIObject().StateMachine.CanTrigger("StopAndDestroyApp");
      }
      
      [UmlElementAttribute(Id="d26c511d-45c7-4094-a0b8-a3a684b21aba", Index=27)]
      [UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public string ScheduledClosingMessage
      {
         get
         {
            return (string)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ScheduledClosingMessage, typeof(string));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ScheduledClosingMessage, value, "ScheduledClosingMessage");
         }
      }
      
      [UmlElementAttribute(Id="f2494f5a-3937-4146-a52f-cc02602d2631", Index=28)]
      [UmlMetaAttribute("initialValue", "156")]
      [UmlTaggedValueAttribute("Eco.DefaultDBValue", "156")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public int VersioningKeepHistoryWeeks
      {
         get
         {
            return (int)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.VersioningKeepHistoryWeeks, typeof(int));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.VersioningKeepHistoryWeeks, value, "VersioningKeepHistoryWeeks");
         }
      }
      
      [UmlElementAttribute(Id="f309da11-1104-42e3-a4be-cddd685be32e", Index=29)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public System.Nullable<System.DateTime> ScheduledClosingTime
      {
         get
         {
            return (System.Nullable<System.DateTime>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ScheduledClosingTime, typeof(System.Nullable<System.DateTime>));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ScheduledClosingTime, value, "ScheduledClosingTime");
         }
      }
      
      [UmlElementAttribute(Id="f39837d4-02fb-47bd-81f9-e3025d492150", Index=30)]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public bool IsReversedDB
      {
         get
         {
            return (bool)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.IsReversedDB, typeof(bool));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.IsReversedDB, value, "IsReversedDB");
         }
      }
      
      [UmlElementAttribute("AssociationEnd", Id="73757a03-6d50-476a-a717-d4cc94b99ce9", Index=31)]
      [UmlMetaAttribute("aggregation", AggregationKind.Composite)]
      [UmlMetaAttribute("association", typeof(AppCompleteGenericPackage.ACApplicationACApplicationXmlExportGroupXmlExportGroup), Index=1)]
      [UmlMetaAttribute("multiplicity", "0..*")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public IEcoList<XmlExportGroup> XmlExportGroup
      {
         get
         {
            return (IEcoList<XmlExportGroup>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.XmlExportGroup, typeof(IEcoList<XmlExportGroup>));
         }
      }
      
      [UmlElementAttribute("AssociationEnd", Id="75186c2a-eb17-459b-8f7c-de68624457db", Index=32)]
      [UmlMetaAttribute("association", typeof(AppCompleteGenericPackage.ACApplicationVersionCurrentVersionACApplicationActiveInApp), Index=1)]
      [UmlMetaAttribute("multiplicity", "1")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public ACApplicationVersion CurrentVersion
      {
         get
         {
            return (ACApplicationVersion)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CurrentVersion, typeof(ACApplicationVersion));
         }
         set
         {
            this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CurrentVersion, value, "CurrentVersion");
         }
      }
      
      [UmlElementAttribute("AssociationEnd", Id="8c2c4ac2-568b-471f-bb43-d0fd5ac56c43", Index=33)]
      [UmlMetaAttribute("aggregation", AggregationKind.Composite)]
      [UmlMetaAttribute("association", typeof(AppCompleteGenericPackage.ACApplicationVersionACApplicationVersionACApplicationACApplication), Index=1)]
      [UmlMetaAttribute("multiplicity", "0..*")]
      [UmlTaggedValueAttribute("Eco.Ordered", "True")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public IEcoList<ACApplicationVersion> ACApplicationVersion
      {
         get
         {
            return (IEcoList<ACApplicationVersion>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplicationVersion, typeof(IEcoList<ACApplicationVersion>));
         }
      }
      
      [UmlElementAttribute("AssociationEnd", Id="b5296ca4-2fbd-4a57-a562-1e49acdbf885", Index=34)]
      [UmlMetaAttribute("aggregation", AggregationKind.Composite)]
      [UmlMetaAttribute("association", typeof(AppCompleteGenericPackage.ACApplicationACApplicationServerSideViewModelServerSideViewModel), Index=1)]
      [UmlMetaAttribute("multiplicity", "0..*")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public IEcoList<ServerSideViewModel> ServerSideViewModel
      {
         get
         {
            return (IEcoList<ServerSideViewModel>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ServerSideViewModel, typeof(IEcoList<ServerSideViewModel>));
         }
      }
      
      [UmlElementAttribute("AssociationEnd", Id="f5154f8f-b089-4ad8-8797-f8d7c64ab338", Index=35)]
      [UmlMetaAttribute("association", typeof(AppCompleteGenericPackage.MDrivenServerToPingForKeepAliveMDrivenServerToPingForKeepAliveACApplicationACApplication), Index=1)]
      [UmlMetaAttribute("multiplicity", "0..*")]
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public IEcoList<MDrivenServerToPingForKeepAlive> MDrivenServerToPingForKeepAlive
      {
         get
         {
            return (IEcoList<MDrivenServerToPingForKeepAlive>)this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.MDrivenServerToPingForKeepAlive, typeof(IEcoList<MDrivenServerToPingForKeepAlive>));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public override void set_MemberByIndex(int index, object value)
      {
         base.set_MemberByIndex(index, value);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("ECO", "7.2.0.0")]
      public override object get_MemberByIndex(int index)
      {
         return base.get_MemberByIndex(index);
      }
      
      public struct Eco_LoopbackIndices
      {
				public const int Eco_FirstMember = 3;
		      public const int EmailHostSSL = 3;
		      public const int ConnectionType = 4;
		      public const int EmailUseDefaultCredentials = 5;
		      public const int MasterWhenSlaveAppSlot = 6;
		      public const int EmailHost = 7;
		      public const int MasterWhenSlaveUser = 8;
		      public const int EmailHostPWD = 9;
		      public const int SharedSecret = 10;
		      public const int CacheInvalidationEnabled = 11;
		      public const int AlternateConnectionString = 12;
		      public const int ModlrFileToCreateVersionFrom = 13;
		      public const int MasterWhenSlavePWD = 14;
		      public const int Variables = 15;
		      public const int EmailFromPresentation = 16;
		      public const int MasterQueueLengthInDays = 17;
		      public const int Name = 18;
		      public const int MasterWhenSlaveURL = 19;
		      public const int ServerMode = 20;
		      public const int EmailHostPort = 21;
		      public const int VersioningCompatible = 22;
		      public const int EmailFrom = 23;
		      public const int State = 24;
		      public const int DatabaseIdentity = 25;
		      public const int PreEAL = 26;
		      public const int ScheduledClosingMessage = 27;
		      public const int VersioningKeepHistoryWeeks = 28;
		      public const int ScheduledClosingTime = 29;
		      public const int IsReversedDB = 30;
		      public const int XmlExportGroup = 31;
		      public const int CurrentVersion = 32;
		      public const int ACApplicationVersion = 33;
		      public const int ServerSideViewModel = 34;
		      public const int MDrivenServerToPingForKeepAlive = 35;
			public const int Eco_MemberCount = 36;
      }
   }
   #endregion Persistence Definition
}
