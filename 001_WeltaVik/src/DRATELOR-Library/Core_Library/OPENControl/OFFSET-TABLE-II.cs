namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OFFSET-TABLE-II", Namespace="urn:OPENcontrol")]
    [System.SerializableAttribute()]
    public class OFFSETTABLEII : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OFFSETVALIIC4array LenValField;
        
        private OFFSETVALIIC4array DiaValField;
        
        private ushort OrientField;
        
        private ushort ExternTypeField;
        
        private ushort ExternIndField;
        
        private doublearray DuserField;
        
        private shortarray SuserField;
        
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
        public OFFSETVALIIC4array LenVal {
            get {
                return this.LenValField;
            }
            set {
                if ((object.ReferenceEquals(this.LenValField, value) != true)) {
                    this.LenValField = value;
                    this.RaisePropertyChanged("LenVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public OFFSETVALIIC4array DiaVal {
            get {
                return this.DiaValField;
            }
            set {
                if ((object.ReferenceEquals(this.DiaValField, value) != true)) {
                    this.DiaValField = value;
                    this.RaisePropertyChanged("DiaVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort Orient {
            get {
                return this.OrientField;
            }
            set {
                if ((this.OrientField.Equals(value) != true)) {
                    this.OrientField = value;
                    this.RaisePropertyChanged("Orient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public doublearray Duser {
            get {
                return this.DuserField;
            }
            set {
                if ((object.ReferenceEquals(this.DuserField, value) != true)) {
                    this.DuserField = value;
                    this.RaisePropertyChanged("Duser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public shortarray Suser {
            get {
                return this.SuserField;
            }
            set {
                if ((object.ReferenceEquals(this.SuserField, value) != true)) {
                    this.SuserField = value;
                    this.RaisePropertyChanged("Suser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
