namespace TorraTix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LigthPathPattern {
            get {
                return ((string)(this["LigthPathPattern"]));
            }
            set {
                this["LigthPathPattern"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public ulong ConnectedAccesoryMask {
            get {
                return ((ulong)(this["ConnectedAccesoryMask"]));
            }
            set {
                this["ConnectedAccesoryMask"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PositionXList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PositionXList"]));
            }
            set {
                this["PositionXList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PositionYList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PositionYList"]));
            }
            set {
                this["PositionYList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\ProfileSettings.xml")]
        public string ProfileSettingsFileName {
            get {
                return ((string)(this["ProfileSettingsFileName"]));
            }
            set {
                this["ProfileSettingsFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color ColorDefault {
            get {
                return ((global::System.Drawing.Color)(this["ColorDefault"]));
            }
            set {
                this["ColorDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageUp {
            get {
                return ((uint)(this["Key_PageUp"]));
            }
            set {
                this["Key_PageUp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageDown {
            get {
                return ((uint)(this["Key_PageDown"]));
            }
            set {
                this["Key_PageDown"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Up {
            get {
                return ((uint)(this["Key_Up"]));
            }
            set {
                this["Key_Up"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Down {
            get {
                return ((uint)(this["Key_Down"]));
            }
            set {
                this["Key_Down"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Left {
            get {
                return ((uint)(this["Key_Left"]));
            }
            set {
                this["Key_Left"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Right {
            get {
                return ((uint)(this["Key_Right"]));
            }
            set {
                this["Key_Right"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Home {
            get {
                return ((uint)(this["Key_Home"]));
            }
            set {
                this["Key_Home"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_End {
            get {
                return ((uint)(this["Key_End"]));
            }
            set {
                this["Key_End"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F5 {
            get {
                return ((uint)(this["Key_F5"]));
            }
            set {
                this["Key_F5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F6 {
            get {
                return ((uint)(this["Key_F6"]));
            }
            set {
                this["Key_F6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F7 {
            get {
                return ((uint)(this["Key_F7"]));
            }
            set {
                this["Key_F7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F8 {
            get {
                return ((uint)(this["Key_F8"]));
            }
            set {
                this["Key_F8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F9 {
            get {
                return ((uint)(this["Key_F9"]));
            }
            set {
                this["Key_F9"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F10 {
            get {
                return ((uint)(this["Key_F10"]));
            }
            set {
                this["Key_F10"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F11 {
            get {
                return ((uint)(this["Key_F11"]));
            }
            set {
                this["Key_F11"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F12 {
            get {
                return ((uint)(this["Key_F12"]));
            }
            set {
                this["Key_F12"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageUp_forCiLplus {
            get {
                return ((uint)(this["Key_PageUp_forCiLplus"]));
            }
            set {
                this["Key_PageUp_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageDown_forCiLplus {
            get {
                return ((uint)(this["Key_PageDown_forCiLplus"]));
            }
            set {
                this["Key_PageDown_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Up_forCiLplus {
            get {
                return ((uint)(this["Key_Up_forCiLplus"]));
            }
            set {
                this["Key_Up_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Down_forCiLplus {
            get {
                return ((uint)(this["Key_Down_forCiLplus"]));
            }
            set {
                this["Key_Down_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Left_forCiLplus {
            get {
                return ((uint)(this["Key_Left_forCiLplus"]));
            }
            set {
                this["Key_Left_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Right_forCiLplus {
            get {
                return ((uint)(this["Key_Right_forCiLplus"]));
            }
            set {
                this["Key_Right_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Home_forCiLplus {
            get {
                return ((uint)(this["Key_Home_forCiLplus"]));
            }
            set {
                this["Key_Home_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_End_forCiLplus {
            get {
                return ((uint)(this["Key_End_forCiLplus"]));
            }
            set {
                this["Key_End_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F5_forCiLplus {
            get {
                return ((uint)(this["Key_F5_forCiLplus"]));
            }
            set {
                this["Key_F5_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F6_forCiLplus {
            get {
                return ((uint)(this["Key_F6_forCiLplus"]));
            }
            set {
                this["Key_F6_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F7_forCiLplus {
            get {
                return ((uint)(this["Key_F7_forCiLplus"]));
            }
            set {
                this["Key_F7_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F8_forCiLplus {
            get {
                return ((uint)(this["Key_F8_forCiLplus"]));
            }
            set {
                this["Key_F8_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F9_forCiLplus {
            get {
                return ((uint)(this["Key_F9_forCiLplus"]));
            }
            set {
                this["Key_F9_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F10_forCiLplus {
            get {
                return ((uint)(this["Key_F10_forCiLplus"]));
            }
            set {
                this["Key_F10_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F11_forCiLplus {
            get {
                return ((uint)(this["Key_F11_forCiLplus"]));
            }
            set {
                this["Key_F11_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F12_forCiLplus {
            get {
                return ((uint)(this["Key_F12_forCiLplus"]));
            }
            set {
                this["Key_F12_forCiLplus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageUp_forCiE {
            get {
                return ((uint)(this["Key_PageUp_forCiE"]));
            }
            set {
                this["Key_PageUp_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageDown_forCiE {
            get {
                return ((uint)(this["Key_PageDown_forCiE"]));
            }
            set {
                this["Key_PageDown_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Up_forCiE {
            get {
                return ((uint)(this["Key_Up_forCiE"]));
            }
            set {
                this["Key_Up_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Down_forCiE {
            get {
                return ((uint)(this["Key_Down_forCiE"]));
            }
            set {
                this["Key_Down_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Left_forCiE {
            get {
                return ((uint)(this["Key_Left_forCiE"]));
            }
            set {
                this["Key_Left_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Right_forCiE {
            get {
                return ((uint)(this["Key_Right_forCiE"]));
            }
            set {
                this["Key_Right_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Home_forCiE {
            get {
                return ((uint)(this["Key_Home_forCiE"]));
            }
            set {
                this["Key_Home_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_End_forCiE {
            get {
                return ((uint)(this["Key_End_forCiE"]));
            }
            set {
                this["Key_End_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F5_forCiE {
            get {
                return ((uint)(this["Key_F5_forCiE"]));
            }
            set {
                this["Key_F5_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F6_forCiE {
            get {
                return ((uint)(this["Key_F6_forCiE"]));
            }
            set {
                this["Key_F6_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F7_forCiE {
            get {
                return ((uint)(this["Key_F7_forCiE"]));
            }
            set {
                this["Key_F7_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F8_forCiE {
            get {
                return ((uint)(this["Key_F8_forCiE"]));
            }
            set {
                this["Key_F8_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F9_forCiE {
            get {
                return ((uint)(this["Key_F9_forCiE"]));
            }
            set {
                this["Key_F9_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F10_forCiE {
            get {
                return ((uint)(this["Key_F10_forCiE"]));
            }
            set {
                this["Key_F10_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F11_forCiE {
            get {
                return ((uint)(this["Key_F11_forCiE"]));
            }
            set {
                this["Key_F11_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F12_forCiE {
            get {
                return ((uint)(this["Key_F12_forCiE"]));
            }
            set {
                this["Key_F12_forCiE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageUp_forNiU {
            get {
                return ((uint)(this["Key_PageUp_forNiU"]));
            }
            set {
                this["Key_PageUp_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_PageDown_forNiU {
            get {
                return ((uint)(this["Key_PageDown_forNiU"]));
            }
            set {
                this["Key_PageDown_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Up_forNiU {
            get {
                return ((uint)(this["Key_Up_forNiU"]));
            }
            set {
                this["Key_Up_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Down_forNiU {
            get {
                return ((uint)(this["Key_Down_forNiU"]));
            }
            set {
                this["Key_Down_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Left_forNiU {
            get {
                return ((uint)(this["Key_Left_forNiU"]));
            }
            set {
                this["Key_Left_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Right_forNiU {
            get {
                return ((uint)(this["Key_Right_forNiU"]));
            }
            set {
                this["Key_Right_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_Home_forNiU {
            get {
                return ((uint)(this["Key_Home_forNiU"]));
            }
            set {
                this["Key_Home_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_End_forNiU {
            get {
                return ((uint)(this["Key_End_forNiU"]));
            }
            set {
                this["Key_End_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F5_forNiU {
            get {
                return ((uint)(this["Key_F5_forNiU"]));
            }
            set {
                this["Key_F5_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F6_forNiU {
            get {
                return ((uint)(this["Key_F6_forNiU"]));
            }
            set {
                this["Key_F6_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F7_forNiU {
            get {
                return ((uint)(this["Key_F7_forNiU"]));
            }
            set {
                this["Key_F7_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F8_forNiU {
            get {
                return ((uint)(this["Key_F8_forNiU"]));
            }
            set {
                this["Key_F8_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F9_forNiU {
            get {
                return ((uint)(this["Key_F9_forNiU"]));
            }
            set {
                this["Key_F9_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F10_forNiU {
            get {
                return ((uint)(this["Key_F10_forNiU"]));
            }
            set {
                this["Key_F10_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F11_forNiU {
            get {
                return ((uint)(this["Key_F11_forNiU"]));
            }
            set {
                this["Key_F11_forNiU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Key_F12_forNiU {
            get {
                return ((uint)(this["Key_F12_forNiU"]));
            }
            set {
                this["Key_F12_forNiU"] = value;
            }
        }
    }
}
