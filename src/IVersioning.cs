namespace ShortCutsManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IVersioning")]
    public interface IVersioning {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVersioning/GetSoftWareVersion", ReplyAction="http://tempuri.org/IVersioning/GetSoftWareVersionResponse")]
        string GetSoftWareVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVersioning/GetSoftWareVersion", ReplyAction="http://tempuri.org/IVersioning/GetSoftWareVersionResponse")]
        System.Threading.Tasks.Task<string> GetSoftWareVersionAsync();
    }
}
