namespace SCM.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string P1ExecutePath {
            get {
                return ((string)(this["P1ExecutePath"]));
            }
            set {
                this["P1ExecutePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ECOMode {
            get {
                return ((int)(this["ECOMode"]));
            }
            set {
                this["ECOMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OSDefaultPowerScheme {
            get {
                return ((int)(this["OSDefaultPowerScheme"]));
            }
            set {
                this["OSDefaultPowerScheme"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsFirstClickTurboBattery {
            get {
                return ((bool)(this["IsFirstClickTurboBattery"]));
            }
            set {
                this["IsFirstClickTurboBattery"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TurboBattery_BluetoothPower {
            get {
                return ((bool)(this["TurboBattery_BluetoothPower"]));
            }
            set {
                this["TurboBattery_BluetoothPower"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TurboBattery_WirelessPower {
            get {
                return ((bool)(this["TurboBattery_WirelessPower"]));
            }
            set {
                this["TurboBattery_WirelessPower"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TurboBattery_WebcamPower {
            get {
                return ((bool)(this["TurboBattery_WebcamPower"]));
            }
            set {
                this["TurboBattery_WebcamPower"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Initial_state_TouchPad {
            get {
                return ((bool)(this["Initial_state_TouchPad"]));
            }
            set {
                this["Initial_state_TouchPad"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string P2ExecutePath {
            get {
                return ((string)(this["P2ExecutePath"]));
            }
            set {
                this["P2ExecutePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int total_1781 {
            get {
                return ((int)(this["total_1781"]));
            }
            set {
                this["total_1781"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int error_1781 {
            get {
                return ((int)(this["error_1781"]));
            }
            set {
                this["error_1781"] = value;
            }
        }
    }
}
