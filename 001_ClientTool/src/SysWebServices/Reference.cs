namespace Client.Tool.SysWebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AppModuleSoap", Namespace="http://tempuri.org/")]
    public class AppModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AppModule() {
            this.Url = global::Client.Tool.Properties.Settings.Default.U_Tool_SysWebServices_AppModule;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SystemBaseInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HardwareInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AppClassInfo {
        
        private int appClassIdField;
        
        private string appClassNameField;
        
        private string appClassExplainField;
        
        private string appClassImgField;
        
        private int appClassTopIdField;
        
        private int appClassSotrField;
        
        public int AppClassId {
            get {
                return this.appClassIdField;
            }
            set {
                this.appClassIdField = value;
            }
        }
        
        public string AppClassName {
            get {
                return this.appClassNameField;
            }
            set {
                this.appClassNameField = value;
            }
        }
        
        public string AppClassExplain {
            get {
                return this.appClassExplainField;
            }
            set {
                this.appClassExplainField = value;
            }
        }
        
        public string AppClassImg {
            get {
                return this.appClassImgField;
            }
            set {
                this.appClassImgField = value;
            }
        }
        
        public int AppClassTopId {
            get {
                return this.appClassTopIdField;
            }
            set {
                this.appClassTopIdField = value;
            }
        }
        
        public int AppClassSotr {
            get {
                return this.appClassSotrField;
            }
            set {
                this.appClassSotrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AppClassSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AppClassSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AppClassInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AppClassInfo[])(this.results[0]));
            }
        }
    }
}
