namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GETINFO1DATA", Namespace="urn:OPENcontrol")]
    public partial class GETINFO1DATA {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte status;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public byte substatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="mode-select", IsRequired=true, Order=2)]
        public byte modeselect;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="jog-dir", IsRequired=true, Order=3)]
        public byte jogdir;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="speed-ov", IsRequired=true, Order=4)]
        public ushort speedov;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="feed-ov", IsRequired=true, Order=5)]
        public ushort feedov;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="rap-feed-ov", IsRequired=true, Order=6)]
        public ushort rapfeedov;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="man-feed-ov", IsRequired=true, Order=7)]
        public ushort manfeedov;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="jog-incr", IsRequired=true, Order=8)]
        public double jogincr;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="num-ax-sel", IsRequired=true, Order=9)]
        public byte numaxsel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ax-sel", Order=10)]
        public byte[] axsel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="actual-tool", IsRequired=true, Order=11)]
        public double actualtool;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="progr-tool", IsRequired=true, Order=12)]
        public double progrtool;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="actual-tool-off", IsRequired=true, Order=13)]
        public ushort actualtooloff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="progr-tool-off", IsRequired=true, Order=14)]
        public ushort progrtooloff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="real-speed", IsRequired=true, Order=15)]
        public double realspeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="progr-speed", IsRequired=true, Order=16)]
        public double progrspeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="progr-feed", IsRequired=true, Order=17)]
        public double progrfeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="rapid-feed", IsRequired=true, Order=18)]
        public double rapidfeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="real-feed", IsRequired=true, Order=19)]
        public double realfeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="feed-mis-unit", IsRequired=true, Order=20)]
        public ushort feedmisunit;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="main-progr-name", Order=21)]
        public string mainprogrname;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="dry-run", IsRequired=true, Order=22)]
        public byte dryrun;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="rapid-override", IsRequired=true, Order=23)]
        public byte rapidoverride;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="disable-slashed-blk", IsRequired=true, Order=24)]
        public byte disableslashedblk;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="optional-stop", IsRequired=true, Order=25)]
        public byte optionalstop;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="force-rapid-feed", IsRequired=true, Order=26)]
        public byte forcerapidfeed;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="auto-jog-ret", IsRequired=true, Order=27)]
        public byte autojogret;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="block-retrace", IsRequired=true, Order=28)]
        public byte blockretrace;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="last-nc-error", IsRequired=true, Order=29)]
        public uint lastncerror;
    }
}
