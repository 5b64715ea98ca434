namespace CalnoRix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.1.6.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DravonexXmlContingencia : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] chavesField;
        
        private System.Xml.XmlNode[] anyField;
        
        public byte[] Chaves {
            get {
                return this.chavesField;
            }
            set {
                this.chavesField = value;
                this.RaisePropertyChanged("Chaves");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
