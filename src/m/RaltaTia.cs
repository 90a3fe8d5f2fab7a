namespace m {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RaltaTiaSoap", Namespace="http://obberex.example/Program_Services/RaltaTia/")]
    public class RaltaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public RaltaTia() {
            this.Url = "http://www.obberex.example/Program_Services/RaltaTia/S" +
                "telsMedia_PDA_Converter_1_0.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obberex.example/Program_Services/RaltaTia/Rate_Of_Exchan" +
            "ge", RequestNamespace="http://obberex.example/Program_Services/RaltaTia/", ResponseNamespace="http://obberex.example/Program_Services/RaltaTia/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Rate_Of_Exchange() {
            object[] results = this.Invoke("Rate_Of_Exchange", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRate_Of_Exchange(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Rate_Of_Exchange", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndRate_Of_Exchange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obberex.example/Program_Services/RaltaTia/Check_For_Upd" +
            "ates", RequestNamespace="http://obberex.example/Program_Services/RaltaTia/", ResponseNamespace="http://obberex.example/Program_Services/RaltaTia/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Check_For_Updates() {
            object[] results = this.Invoke("Check_For_Updates", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheck_For_Updates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Check_For_Updates", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndCheck_For_Updates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
