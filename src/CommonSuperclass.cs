namespace AppCompleteGeneric
{
    using System;
    using System.ComponentModel;
    using Eco.ObjectImplementation;
    using Eco.ObjectRepresentation;
    using Eco.UmlCodeAttributes;
    using Eco.UmlRt;
    using static AppCompleteGenericPackage;
    
    /// <summary>
    /// UMLElement class PreserveAttribute
    /// UMLTaggedValues = {
    /// Eco.TableMapping=Children
    /// }
    /// </summary>
    [PreserveAttribute()]
    [ChecksumAttribute(-559253289)]
    [UmlElementAttribute(Id="c3d97ddb-b6fc-4d4d-b4de-8ac2619d2092")]
    [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.TableMapping", "Children")]
    public abstract class CommonSuperclass : ILoopBack3, ILoopBack2, ILoopBack, IObjectProvider, IEcoObject, INotifyPropertyChanged
    {
        
        public struct Eco_LoopbackIndices
        {
            
            public const int Eco_FirstMember = 0;
            
            public const int Createtime = 0;
            
            public const int Changetime = 1;
            
            public const int Guid = 2;
            
            public const int Eco_MemberCount = 3;
        }
        
        protected IContent eco_Content;
        
        /// <summary>
        /// Constructor (from IEcoServiceProvider argument)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        protected CommonSuperclass(IEcoServiceProvider serviceProvider)
        {
            this.Initialize(serviceProvider);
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
        protected CommonSuperclass(IContent content)
        {
            this.eco_Content = content;
            content.AssertLoopbackUnassigned();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public CommonSuperclass()
        {
            this.eco_Content = new EcoOfflineValues();
        }
        
        /// <summary>
        /// Member setter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public virtual void set_MemberByIndex(int index, object value)
        {
            throw new System.IndexOutOfRangeException();
        }
        
        /// <summary>
        /// Member getter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public virtual object get_MemberByIndex(int index)
        {
            throw new System.IndexOutOfRangeException();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        IObject IObjectProvider.AsIObject()
        {
            return this.eco_Content.AsIObject();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        void ILoopBack2.SetContent(IContent content)
        {
            if ((this.eco_Content != null))
            {
                throw new System.InvalidOperationException();
            }
            this.eco_Content = content;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        IContent ILoopBack3.GetContent()
        {
            return this.eco_Content;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public virtual IObjectInstance AsIObject()
        {
            return this.eco_Content.AsIObject();
        }
        
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                ((System.ComponentModel.INotifyPropertyChanged)(this.eco_Content)).PropertyChanged += value;
            }
            remove
            {
                ((System.ComponentModel.INotifyPropertyChanged)(this.eco_Content)).PropertyChanged -= value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        protected virtual void Initialize(IEcoServiceProvider serviceProvider)
        {
            if ((this.eco_Content == null))
            {
                IInternalObjectContentFactory f = serviceProvider.GetEcoService<IInternalObjectContentFactory>();
                f.CreateContent(this);
                this.eco_Content.LoopbackValid();
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        protected virtual void Deinitialize(IEcoServiceProvider serviceProvider)
        {
            if ((this.eco_Content == null))
            {
                IInternalObjectContentFactory f = serviceProvider.GetEcoService<IInternalObjectContentFactory>();
                f.CreateContentFailed(this.eco_Content, this);
                this.eco_Content = null;
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.Body=self.ChangeTime:=DateTime.UtcNow
        /// }
        /// </summary>
        [UmlElementAttribute(Id="3a7c4c60-a094-46e7-8556-4b5182ff57d8")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.Body", "self.ChangeTime:=DateTime.UtcNow")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void OnUpdate()
        {
            this.AsIObject().Invoke("OnUpdate", new object[0]);
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [UmlElementAttribute(Id="3b08ec21-9804-4d06-9276-a33fb59e0153", Index=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public System.DateTime Createtime
        {
            get
            {
                return ((System.DateTime)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Createtime, typeof(System.DateTime))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Createtime, value, "Createtime");
            }
        }
        
        /// <summary>
        /// UMLElement operation PreserveAttribute
        /// UMLTaggedValues = {
        /// Eco.Body=self.CreateTime:=DateTime.UtcNow;
        /// self.Guid.newGuid()
        /// }
        /// </summary>
        [UmlElementAttribute(Id="52021e65-1eee-4c53-bc1c-202b0112ff7a")]
        [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.Body", "self.CreateTime:=DateTime.UtcNow;\r\nself.Guid.newGuid()")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public void OnCreate()
        {
            this.AsIObject().Invoke("OnCreate", new object[0]);
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [UmlElementAttribute(Id="7a3e3947-f315-4c45-9042-b733f635c7ce", Index=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public System.DateTime Changetime
        {
            get
            {
                return ((System.DateTime)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Changetime, typeof(System.DateTime))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Changetime, value, "Changetime");
            }
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [UmlElementAttribute(Id="7af2fac8-e8eb-4c4a-a62d-95203ef6efa9", Index=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public System.Guid Guid
        {
            get
            {
                return ((System.Guid)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Guid, typeof(System.Guid))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Guid, value, "Guid");
            }
        }
    }
}
