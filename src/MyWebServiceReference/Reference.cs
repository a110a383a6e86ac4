namespace GifCreator.MyWebServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservice.example/", ConfigurationName="MyWebServiceReference.OurServicesSoap")]
    public interface OurServicesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/CheckConnection", ReplyAction="*")]
        GifCreator.MyWebServiceReference.CheckConnectionResponse CheckConnection(GifCreator.MyWebServiceReference.CheckConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/CheckConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.CheckConnectionResponse> CheckConnectionAsync(GifCreator.MyWebServiceReference.CheckConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/AllowedToUpload", ReplyAction="*")]
        GifCreator.MyWebServiceReference.AllowedToUploadResponse AllowedToUpload(GifCreator.MyWebServiceReference.AllowedToUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/AllowedToUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.AllowedToUploadResponse> AllowedToUploadAsync(GifCreator.MyWebServiceReference.AllowedToUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFileStart", ReplyAction="*")]
        GifCreator.MyWebServiceReference.UploadFileStartResponse UploadFileStart(GifCreator.MyWebServiceReference.UploadFileStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFileStart", ReplyAction="*")]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileStartResponse> UploadFileStartAsync(GifCreator.MyWebServiceReference.UploadFileStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFileEnd", ReplyAction="*")]
        GifCreator.MyWebServiceReference.UploadFileEndResponse UploadFileEnd(GifCreator.MyWebServiceReference.UploadFileEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFileEnd", ReplyAction="*")]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileEndResponse> UploadFileEndAsync(GifCreator.MyWebServiceReference.UploadFileEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFile", ReplyAction="*")]
        GifCreator.MyWebServiceReference.UploadFileResponse UploadFile(GifCreator.MyWebServiceReference.UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.example/UploadFile", ReplyAction="*")]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileResponse> UploadFileAsync(GifCreator.MyWebServiceReference.UploadFileRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckConnectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckConnection", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.CheckConnectionRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class CheckConnectionRequestBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckConnectionResponse", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.CheckConnectionResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class CheckConnectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CheckConnectionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AllowedToUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AllowedToUpload", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.AllowedToUploadRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class AllowedToUploadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string uuid;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AllowedToUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AllowedToUploadResponse", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.AllowedToUploadResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class AllowedToUploadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AllowedToUploadResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileStart", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileStartRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileStartRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string uuid;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileStartResponse", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileStartResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileStartResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFileStartResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileEndRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileEnd", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileEndRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileEndRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hexVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tags;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool share;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileEndResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileEndResponse", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileEndResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileEndResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFileEndResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFile", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] f;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hexVal;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileResponse", Namespace="http://webservice.example/", Order=0)]
        public GifCreator.MyWebServiceReference.UploadFileResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://webservice.example/")]
    public partial class UploadFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFileResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OurServicesSoapClient : System.ServiceModel.ClientBase<GifCreator.MyWebServiceReference.OurServicesSoap>, GifCreator.MyWebServiceReference.OurServicesSoap {
        
        public OurServicesSoapClient() {
        }
        
        public OurServicesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OurServicesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OurServicesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OurServicesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GifCreator.MyWebServiceReference.CheckConnectionResponse GifCreator.MyWebServiceReference.OurServicesSoap.CheckConnection(GifCreator.MyWebServiceReference.CheckConnectionRequest request) {
            return base.Channel.CheckConnection(request);
        }
        
        public string CheckConnection() {
            GifCreator.MyWebServiceReference.CheckConnectionRequest inValue = new GifCreator.MyWebServiceReference.CheckConnectionRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.CheckConnectionRequestBody();
            GifCreator.MyWebServiceReference.CheckConnectionResponse retVal = ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).CheckConnection(inValue);
            return retVal.Body.CheckConnectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.CheckConnectionResponse> GifCreator.MyWebServiceReference.OurServicesSoap.CheckConnectionAsync(GifCreator.MyWebServiceReference.CheckConnectionRequest request) {
            return base.Channel.CheckConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.CheckConnectionResponse> CheckConnectionAsync() {
            GifCreator.MyWebServiceReference.CheckConnectionRequest inValue = new GifCreator.MyWebServiceReference.CheckConnectionRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.CheckConnectionRequestBody();
            return ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).CheckConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GifCreator.MyWebServiceReference.AllowedToUploadResponse GifCreator.MyWebServiceReference.OurServicesSoap.AllowedToUpload(GifCreator.MyWebServiceReference.AllowedToUploadRequest request) {
            return base.Channel.AllowedToUpload(request);
        }
        
        public string AllowedToUpload(string userId, string uuid) {
            GifCreator.MyWebServiceReference.AllowedToUploadRequest inValue = new GifCreator.MyWebServiceReference.AllowedToUploadRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.AllowedToUploadRequestBody();
            inValue.Body.userId = userId;
            inValue.Body.uuid = uuid;
            GifCreator.MyWebServiceReference.AllowedToUploadResponse retVal = ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).AllowedToUpload(inValue);
            return retVal.Body.AllowedToUploadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.AllowedToUploadResponse> GifCreator.MyWebServiceReference.OurServicesSoap.AllowedToUploadAsync(GifCreator.MyWebServiceReference.AllowedToUploadRequest request) {
            return base.Channel.AllowedToUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.AllowedToUploadResponse> AllowedToUploadAsync(string userId, string uuid) {
            GifCreator.MyWebServiceReference.AllowedToUploadRequest inValue = new GifCreator.MyWebServiceReference.AllowedToUploadRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.AllowedToUploadRequestBody();
            inValue.Body.userId = userId;
            inValue.Body.uuid = uuid;
            return ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).AllowedToUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GifCreator.MyWebServiceReference.UploadFileStartResponse GifCreator.MyWebServiceReference.OurServicesSoap.UploadFileStart(GifCreator.MyWebServiceReference.UploadFileStartRequest request) {
            return base.Channel.UploadFileStart(request);
        }
        
        public string UploadFileStart(string userId, string uuid) {
            GifCreator.MyWebServiceReference.UploadFileStartRequest inValue = new GifCreator.MyWebServiceReference.UploadFileStartRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileStartRequestBody();
            inValue.Body.userId = userId;
            inValue.Body.uuid = uuid;
            GifCreator.MyWebServiceReference.UploadFileStartResponse retVal = ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFileStart(inValue);
            return retVal.Body.UploadFileStartResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileStartResponse> GifCreator.MyWebServiceReference.OurServicesSoap.UploadFileStartAsync(GifCreator.MyWebServiceReference.UploadFileStartRequest request) {
            return base.Channel.UploadFileStartAsync(request);
        }
        
        public System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileStartResponse> UploadFileStartAsync(string userId, string uuid) {
            GifCreator.MyWebServiceReference.UploadFileStartRequest inValue = new GifCreator.MyWebServiceReference.UploadFileStartRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileStartRequestBody();
            inValue.Body.userId = userId;
            inValue.Body.uuid = uuid;
            return ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFileStartAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GifCreator.MyWebServiceReference.UploadFileEndResponse GifCreator.MyWebServiceReference.OurServicesSoap.UploadFileEnd(GifCreator.MyWebServiceReference.UploadFileEndRequest request) {
            return base.Channel.UploadFileEnd(request);
        }
        
        public string UploadFileEnd(string id, string hexVal, string tags, bool share) {
            GifCreator.MyWebServiceReference.UploadFileEndRequest inValue = new GifCreator.MyWebServiceReference.UploadFileEndRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileEndRequestBody();
            inValue.Body.id = id;
            inValue.Body.hexVal = hexVal;
            inValue.Body.tags = tags;
            inValue.Body.share = share;
            GifCreator.MyWebServiceReference.UploadFileEndResponse retVal = ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFileEnd(inValue);
            return retVal.Body.UploadFileEndResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileEndResponse> GifCreator.MyWebServiceReference.OurServicesSoap.UploadFileEndAsync(GifCreator.MyWebServiceReference.UploadFileEndRequest request) {
            return base.Channel.UploadFileEndAsync(request);
        }
        
        public System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileEndResponse> UploadFileEndAsync(string id, string hexVal, string tags, bool share) {
            GifCreator.MyWebServiceReference.UploadFileEndRequest inValue = new GifCreator.MyWebServiceReference.UploadFileEndRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileEndRequestBody();
            inValue.Body.id = id;
            inValue.Body.hexVal = hexVal;
            inValue.Body.tags = tags;
            inValue.Body.share = share;
            return ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFileEndAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GifCreator.MyWebServiceReference.UploadFileResponse GifCreator.MyWebServiceReference.OurServicesSoap.UploadFile(GifCreator.MyWebServiceReference.UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public string UploadFile(byte[] f, string hexVal) {
            GifCreator.MyWebServiceReference.UploadFileRequest inValue = new GifCreator.MyWebServiceReference.UploadFileRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileRequestBody();
            inValue.Body.f = f;
            inValue.Body.hexVal = hexVal;
            GifCreator.MyWebServiceReference.UploadFileResponse retVal = ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFile(inValue);
            return retVal.Body.UploadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileResponse> GifCreator.MyWebServiceReference.OurServicesSoap.UploadFileAsync(GifCreator.MyWebServiceReference.UploadFileRequest request) {
            return base.Channel.UploadFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<GifCreator.MyWebServiceReference.UploadFileResponse> UploadFileAsync(byte[] f, string hexVal) {
            GifCreator.MyWebServiceReference.UploadFileRequest inValue = new GifCreator.MyWebServiceReference.UploadFileRequest();
            inValue.Body = new GifCreator.MyWebServiceReference.UploadFileRequestBody();
            inValue.Body.f = f;
            inValue.Body.hexVal = hexVal;
            return ((GifCreator.MyWebServiceReference.OurServicesSoap)(this)).UploadFileAsync(inValue);
        }
    }
}
