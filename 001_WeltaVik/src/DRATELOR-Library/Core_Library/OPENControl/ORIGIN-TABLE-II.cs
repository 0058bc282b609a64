namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORIGIN-TABLE-II", Namespace="urn:OPENcontrol")]
    [System.SerializableAttribute()]
    public class ORIGINTABLEII : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private doublearray AxisValField;
        
        private ushort ExternTypeField;
        
        private ushort ExternIndField;
        
        private unsignedshortarray DescrField;
        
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
        public doublearray AxisVal {
            get {
                return this.AxisValField;
            }
            set {
                if ((object.ReferenceEquals(this.AxisValField, value) != true)) {
                    this.AxisValField = value;
                    this.RaisePropertyChanged("AxisVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort ExternType {
            get {
                return this.ExternTypeField;
            }
            set {
                if ((this.ExternTypeField.Equals(value) != true)) {
                    this.ExternTypeField = value;
                    this.RaisePropertyChanged("ExternType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort ExternInd {
            get {
                return this.ExternIndField;
            }
            set {
                if ((this.ExternIndField.Equals(value) != true)) {
                    this.ExternIndField = value;
                    this.RaisePropertyChanged("ExternInd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public unsignedshortarray Descr {
            get {
                return this.DescrField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrField, value) != true)) {
                    this.DescrField = value;
                    this.RaisePropertyChanged("Descr");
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
