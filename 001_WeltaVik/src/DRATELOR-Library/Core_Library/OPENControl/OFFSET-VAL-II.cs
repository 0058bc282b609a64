namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OFFSET-VAL-II", Namespace="urn:OPENcontrol")]
    [System.SerializableAttribute()]
    public class OFFSETVALII : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double ValOrigField;
        
        private double MaxChangeValField;
        
        private double ActChangeValField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double ValOrig {
            get {
                return this.ValOrigField;
            }
            set {
                if ((this.ValOrigField.Equals(value) != true)) {
                    this.ValOrigField = value;
                    this.RaisePropertyChanged("ValOrig");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public double MaxChangeVal {
            get {
                return this.MaxChangeValField;
            }
            set {
                if ((this.MaxChangeValField.Equals(value) != true)) {
                    this.MaxChangeValField = value;
                    this.RaisePropertyChanged("MaxChangeVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public double ActChangeVal {
            get {
                return this.ActChangeValField;
            }
            set {
                if ((this.ActChangeValField.Equals(value) != true)) {
                    this.ActChangeValField = value;
                    this.RaisePropertyChanged("ActChangeVal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
