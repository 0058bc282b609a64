namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOOL-TABLE-II", Namespace="urn:OPENcontrol")]
    [System.SerializableAttribute()]
    public class TOOLTABLEII : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToolNameField;
        
        private ushort StatusField;
        
        private ushort LifeTypeField;
        
        private double MaxLifeField;
        
        private double RemLifeField;
        
        private ushort OffsNumField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToolName {
            get {
                return this.ToolNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ToolNameField, value) != true)) {
                    this.ToolNameField = value;
                    this.RaisePropertyChanged("ToolName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ushort Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort LifeType {
            get {
                return this.LifeTypeField;
            }
            set {
                if ((this.LifeTypeField.Equals(value) != true)) {
                    this.LifeTypeField = value;
                    this.RaisePropertyChanged("LifeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public double MaxLife {
            get {
                return this.MaxLifeField;
            }
            set {
                if ((this.MaxLifeField.Equals(value) != true)) {
                    this.MaxLifeField = value;
                    this.RaisePropertyChanged("MaxLife");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double RemLife {
            get {
                return this.RemLifeField;
            }
            set {
                if ((this.RemLifeField.Equals(value) != true)) {
                    this.RemLifeField = value;
                    this.RaisePropertyChanged("RemLife");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public ushort OffsNum {
            get {
                return this.OffsNumField;
            }
            set {
                if ((this.OffsNumField.Equals(value) != true)) {
                    this.OffsNumField = value;
                    this.RaisePropertyChanged("OffsNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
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
