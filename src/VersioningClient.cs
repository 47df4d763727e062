namespace ShortCutsManager {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VersioningClient : System.ServiceModel.ClientBase<ShortCutsManager.IVersioning>, ShortCutsManager.IVersioning {
        
        public VersioningClient() {
        }
        
        public VersioningClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VersioningClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VersioningClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VersioningClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetSoftWareVersion() {
            return base.Channel.GetSoftWareVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetSoftWareVersionAsync() {
            return base.Channel.GetSoftWareVersionAsync();
        }
    }
}
