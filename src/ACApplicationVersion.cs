namespace AppCompleteGeneric
{
    using System;
    using Eco.ObjectImplementation;
    using Eco.ObjectRepresentation;
    using Eco.UmlCodeAttributes;
    using Eco.UmlRt;
    using static AppCompleteGenericPackage;
    
    
    /// <summary>
    /// UMLElement class PreserveAttribute
    /// </summary>
    [PreserveAttribute()]
    [ChecksumAttribute(-209311449)]
    [UmlElementAttribute(Id="608d7649-4bad-456e-abd7-ac1186325cc5")]
    [StateMachineAttribute("StateMachine1", "<?xml version=\"1.0\" encoding=\"utf-16\"?><StateMachine xmlns:xsd=\"http://www.w3.org/20" +
        "01/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" Name=\"StateMachine1\" State" +
        "Attribute=\"State\"><Transitions><Transition Guard=\"not self.ACApplication.oclIsInState(#" +
        "Started)\" Source=\"RequestServerEvolveModel\" Target=\"DatabaseUpdated\" Trigger=\"ServerHas" +
        "UpdatedDatabase\" /><Transition Source=\"RequestServerEvolveModel\" Target=\"UploadModel\" Tri" +
        "gger=\"EvolveFailed\" /><Transition Source=\"Start1\" Target=\"UploadModel\" /><Transition Source" +
        "=\"ModelVerified\" Target=\"UploadModel\" Trigger=\"EvolveFailed\" /><Transition Source=\"Check" +
        "Model\" Target=\"UploadModel\" Trigger=\"CheckModelFailed\" /><Transition Source=\"UploadModel\"" +
        " Target=\"CheckModel\" Trigger=\"CheckModel\" /><Transition Guard=\"not self.ACApplication.oclIsI" +
        "nState(#Started)\" Source=\"RequestServerCreateDatabase\" Target=\"DatabaseUpdated\" Trigger=\"S" +
        "erverHasUpdatedDatabase\" /><Transition Source=\"ModelVerified\" Target=\"RequestServerCreateDa" +
        "tabase\" Trigger=\"ReCreateDatabase\" /><Transition Source=\"CheckModel\" Target=\"ModelVerified\" " +
        "Trigger=\"CheckModelSuccess\" /><Transition Source=\"ModelVerified\" Target=\"RequestServerEvolveM" +
        "odel\" Trigger=\"EvolveModel\" /><Transition Source=\"RequestServerCreateDatabase\" Target=\"Uploa" +
        "dModel\" Trigger=\"EvolveFailed\" /><Transition Source=\"DatabaseUpdated\" Target=\"UploadModel" +
        "\" Trigger=\"EvolveFailed\" /></Transitions><Vertexes><Vertex Name=\"ModelVerified\" Kind=\"Regu" +
        "larState\"><Regions /></Vertex><Vertex Name=\"UploadModel\" Kind=\"RegularState\"><Regions /></Vert" +
        "ex><Vertex Name=\"RequestServerEvolveModel\" Kind=\"RegularState\"><Regions /></Vertex><Vertex Name" +
        "=\"DatabaseUpdated\" Kind=\"RegularState\"><Regions /></Vertex><Vertex Name=\"RequestServerCreate" +
        "Database\" Kind=\"RegularState\"><Regions /></Vertex><Vertex Name=\"CheckModel\" Kind=\"RegularState\"" +
        "><Regions /></Vertex><Vertex Name=\"Start1\" Kind=\"InitialState\"><Regions /></Vertex></Vertexes>" +
        "</StateMachine>")]
    public class ACApplicationVersion : CommonSuperclass
    {
        
        public struct Eco_LoopbackIndices
        {
            
            public const int Eco_FirstMember = 3;
            
            public const int UploadedBy = 3;
            
            public const int ModlrFile = 4;
            
            public const int VersionNumber = 5;
            
            public const int State = 6;
            
            public const int CodeDressingStatus = 7;
            
            public const int ServerDBCreateAndEvolveLog = 8;
            
            public const int ModelId = 9;
            
            public const int AvailableViewModel = 10;
            
            public const int ACApplication = 11;
            
            public const int Eco_MemberCount = 12;
        }
        
        public class Eco_StateMachineConsts
        {
            
            public static IStateName ModelVerified = new StateName("ModelVerified");
            
            public static IStateName UploadModel = new StateName("UploadModel");
            
            public static IStateName RequestServerEvolveModel = new StateName("RequestServerEvolveModel");
            
            public static IStateName DatabaseUpdated = new StateName("DatabaseUpdated");
            
            public static IStateName RequestServerCreateDatabase = new StateName("RequestServerCreateDatabase");
            
            public static IStateName CheckModel = new StateName("CheckModel");
        }
        
        /// <summary>
        /// Constructor (from IEcoServiceProvider argument)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public ACApplicationVersion(IEcoServiceProvider serviceProvider) : 
                base(serviceProvider)
        {
            try
            {
            }
            catch (Exception)
            {
                this.Deinitialize(serviceProvider);
                throw;
            }
        }
        
        /// <summary>
        /// Constructor (from IContent argument)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public ACApplicationVersion(IContent content) : 
                base(content)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public ACApplicationVersion() : 
                base()
        {
            this.eco_Content = new EcoOfflineValues();
        }
        
        /// <summary>
        /// Member setter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public override void set_MemberByIndex(int index, object value)
        {
            base.set_MemberByIndex(index, value);
        }
        
        /// <summary>
        /// Member getter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public override object get_MemberByIndex(int index)
        {
            return base.get_MemberByIndex(index);
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.AllowNULL=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
        [UmlElementAttribute(Id="1b03e01c-57f7-481b-abf5-544298efde66", Index=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string UploadedBy
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.UploadedBy, typeof(string))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.UploadedBy, value, "UploadedBy");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="1c7ddae8-37c1-4265-b1da-8a4f0e620ddc")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void ServerHasUpdatedDatabase()
        {
            this.AsIObject().Invoke("ServerHasUpdatedDatabase", new object[0]);
        }
        
        public bool ServerHasUpdatedDatabase_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("ServerHasUpdatedDatabase");
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.BlobType=Blob
        /// Eco.DelayedFetch=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.BlobType", "Blob")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.DelayedFetch", "True")]
        [UmlElementAttribute(Id="1d44c4bf-c8c8-4921-a9ef-99e5e13ab964", Index=4)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public byte[] ModlrFile
        {
            get
            {
                return ((byte[])(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModlrFile, typeof(byte[]))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModlrFile, value, "ModlrFile");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="1ea033cf-3e13-4cb3-aa6e-c87bf86517dc")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void EvolveModel()
        {
            this.AsIObject().Invoke("EvolveModel", new object[0]);
        }
        
        public bool EvolveModel_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("EvolveModel");
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="2b7fab47-51c7-4823-a450-ebbc6f2054c7")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void ReCreateDatabase()
        {
            this.AsIObject().Invoke("ReCreateDatabase", new object[0]);
        }
        
        public bool ReCreateDatabase_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("ReCreateDatabase");
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.DerivationOCL=self.ACApplication.ACApplicationVersion.indexof(self)+1
        /// derived=True
        /// persistence=transient
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("persistence", "transient")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("derived", "True")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.DerivationOCL", "self.ACApplication.ACApplicationVersion.indexof(self)+1")]
        [UmlElementAttribute(Id="35075aa8-98a4-4b0b-896a-892ab6d6bb6c", Index=5)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public System.Nullable<int> VersionNumber
        {
            get
            {
                return ((System.Nullable<int>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.VersionNumber, typeof(System.Nullable<int>))));
            }
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsStateAttribute=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsStateAttribute", "True")]
        [UmlElementAttribute(Id="37182362-c6ec-401a-b21c-5110cce74f6d", Index=6)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string State
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.State, typeof(string))));
            }
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.AllowNULL=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
        [UmlElementAttribute(Id="48e4501d-418f-4cbb-96ae-91e27e133c56", Index=7)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string CodeDressingStatus
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CodeDressingStatus, typeof(string))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.CodeDressingStatus, value, "CodeDressingStatus");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="4dca12e0-5ef4-4a1b-ba2f-71b1112d789e")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void CheckModelSuccess()
        {
            this.AsIObject().Invoke("CheckModelSuccess", new object[0]);
        }
        
        public bool CheckModelSuccess_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("CheckModelSuccess");
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="4f0d652a-7af9-4ba6-972c-72beec4cfd6a")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void CheckModelFailed()
        {
            this.AsIObject().Invoke("CheckModelFailed", new object[0]);
        }
        
        public bool CheckModelFailed_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("CheckModelFailed");
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.DelayedFetch=True
        /// Eco.Length=100000
        /// Eco.PMapper=StringAsText
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.PMapper", "StringAsText")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.Length", "100000")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.DelayedFetch", "True")]
        [UmlElementAttribute(Id="5e69a247-1aa1-48a2-90c4-b3737f59e7f5", Index=8)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string ServerDBCreateAndEvolveLog
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ServerDBCreateAndEvolveLog, typeof(string))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ServerDBCreateAndEvolveLog, value, "ServerDBCreateAndEvolveLog");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="a026b6b9-6c3a-4282-90f1-2cd57fefce66")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void EvolveFailed()
        {
            this.AsIObject().Invoke("EvolveFailed", new object[0]);
        }
        
        public bool EvolveFailed_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("EvolveFailed");
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.AllowNULL=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.AllowNULL", "True")]
        [UmlElementAttribute(Id="b6796be0-af0a-4290-8c55-976916014408", Index=9)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string ModelId
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModelId, typeof(string))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ModelId, value, "ModelId");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="b6925def-50ff-4b1e-9105-44ee0a003a84")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void EvolveSuccess()
        {
            this.AsIObject().Invoke("EvolveSuccess", new object[0]);
        }
        
        public bool EvolveSuccess_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("EvolveSuccess");
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.IsTrigger=True
        /// }
        /// </summary>
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.IsTrigger", "True")]
        [UmlElementAttribute(Id="c2463186-22ea-4844-9923-267f19808d53")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void CheckModel()
        {
            this.AsIObject().Invoke("CheckModel", new object[0]);
        }
        
        public bool CheckModel_CanTrigger()
        {
            return this.AsIObject().StateMachine.CanTrigger("CheckModel");
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("aggregation", AggregationKind.Composite)]
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("multiplicity", "0..*")]
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("association", typeof(ACApplicationVersionACApplicationVersionAvailableViewModelAvailableViewModel), Index=1)]
        [UmlElementAttribute("AssociationEnd", Id="00ff27e7-5cf7-4d66-8a37-0632c85041b4", Index=10)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public IEcoList<AvailableViewModel> AvailableViewModel
        {
            get
            {
                return ((IEcoList<AvailableViewModel>)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.AvailableViewModel, typeof(IEcoList<AvailableViewModel>))));
            }
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("multiplicity", "0..1")]
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("association", typeof(ACApplicationVersionACApplicationVersionACApplicationACApplication), Index=0)]
        [UmlElementAttribute("AssociationEnd", Id="0944cfcf-1d74-4118-ad83-bae539d0e8dc", Index=11)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public ACApplication ACApplication
        {
            get
            {
                return ((ACApplication)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplication, typeof(ACApplication))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplication, value, "ACApplication");
            }
        }
    }
}
