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
    /// UMLTaggedValues = {
    /// Eco.DefaultStringRepresentation=self.Name
    /// }
    /// </summary>
    [PreserveAttribute()]
    [ChecksumAttribute(-353065602)]
    [UmlElementAttribute(Id="1a4a9ca0-ee63-43be-99be-78b0e4d64dd4")]
    [Eco.UmlCodeAttributes.UmlTaggedValueAttribute("Eco.DefaultStringRepresentation", "self.Name")]
    public class AvailableViewModel : CommonSuperclass
    {
        
        public struct Eco_LoopbackIndices
        {
            
            public const int Eco_FirstMember = 3;
            
            public const int Name = 3;
            
            public const int ACApplicationVersion = 4;
            
            public const int Eco_MemberCount = 5;
        }
        
        /// <summary>
        /// Constructor (from IEcoServiceProvider argument)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public AvailableViewModel(IEcoServiceProvider serviceProvider) : 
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
        public AvailableViewModel(IContent content) : 
                base(content)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public AvailableViewModel() : 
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
        /// </summary>
        [UmlElementAttribute(Id="e37a02d0-8e55-457c-ab4c-4465adfd186c", Index=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public string Name
        {
            get
            {
                return ((string)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, typeof(string))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.Name, value, "Name");
            }
        }
        
        /// <summary>
        /// UMLElement attribute PreserveAttribute
        /// </summary>
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("multiplicity", "0..1")]
        [Eco.UmlCodeAttributes.UmlMetaAttributeAttribute("association", typeof(ACApplicationVersionACApplicationVersionAvailableViewModelAvailableViewModel), Index=0)]
        [UmlElementAttribute("AssociationEnd", Id="b5be9bc3-99eb-4ff3-8b7d-0142a3ae8f57", Index=4)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ECO", "7.2.0.0")]
        public ACApplicationVersion ACApplicationVersion
        {
            get
            {
                return ((ACApplicationVersion)(this.eco_Content.get_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplicationVersion, typeof(ACApplicationVersion))));
            }
            set
            {
                this.eco_Content.set_MemberByIndex_OfflineAware(Eco_LoopbackIndices.ACApplicationVersion, value, "ACApplicationVersion");
            }
        }
    }
}
