namespace miriDex.rgvSrm {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="rgvSrm.IRgvService")]
    public interface IRgvService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvTask", ReplyAction="http://tempuri.org/IRgvService/SendRgvTaskResponse")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int SendRgvTask(int deviceId, int taskId, int sourcePlace, int toPlace, int taskType, int palletType, int fatherid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvTask", ReplyAction="http://tempuri.org/IRgvService/SendRgvTaskResponse")]
        System.Threading.Tasks.Task<int> SendRgvTaskAsync(int deviceId, int taskId, int sourcePlace, int toPlace, int taskType, int palletType, int fatherid);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvDelete", ReplyAction="http://tempuri.org/IRgvService/SendRgvDeleteResponse")]
        int SendRgvDelete(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvDelete", ReplyAction="http://tempuri.org/IRgvService/SendRgvDeleteResponse")]
        System.Threading.Tasks.Task<int> SendRgvDeleteAsync(int rgvId);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvRlsAlert", ReplyAction="http://tempuri.org/IRgvService/SendRgvRlsAlertResponse")]
        int SendRgvRlsAlert(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvRlsAlert", ReplyAction="http://tempuri.org/IRgvService/SendRgvRlsAlertResponse")]
        System.Threading.Tasks.Task<int> SendRgvRlsAlertAsync(int rgvId);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvFinishConfirm", ReplyAction="http://tempuri.org/IRgvService/SendRgvFinishConfirmResponse")]
        bool SendRgvFinishConfirm(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvFinishConfirm", ReplyAction="http://tempuri.org/IRgvService/SendRgvFinishConfirmResponse")]
        System.Threading.Tasks.Task<bool> SendRgvFinishConfirmAsync(int rgvId);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/GetRgvInfo", ReplyAction="http://tempuri.org/IRgvService/GetRgvInfoResponse")]
        string GetRgvInfo(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/GetRgvInfo", ReplyAction="http://tempuri.org/IRgvService/GetRgvInfoResponse")]
        System.Threading.Tasks.Task<string> GetRgvInfoAsync(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/IsTaskFinish", ReplyAction="http://tempuri.org/IRgvService/IsTaskFinishResponse")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool IsTaskFinish(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/IsTaskFinish", ReplyAction="http://tempuri.org/IRgvService/IsTaskFinishResponse")]
        System.Threading.Tasks.Task<bool> IsTaskFinishAsync(int rgvId);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvStop", ReplyAction="http://tempuri.org/IRgvService/SendRgvStopResponse")]
        int SendRgvStop(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/SendRgvStop", ReplyAction="http://tempuri.org/IRgvService/SendRgvStopResponse")]
        System.Threading.Tasks.Task<int> SendRgvStopAsync(int rgvId);
        
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/IsRgvReady", ReplyAction="http://tempuri.org/IRgvService/IsRgvReadyResponse")]
        bool IsRgvReady(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/IsRgvReady", ReplyAction="http://tempuri.org/IRgvService/IsRgvReadyResponse")]
        System.Threading.Tasks.Task<bool> IsRgvReadyAsync(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/FinishTask", ReplyAction="http://tempuri.org/IRgvService/FinishTaskResponse")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int FinishTask(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/FinishTask", ReplyAction="http://tempuri.org/IRgvService/FinishTaskResponse")]
        System.Threading.Tasks.Task<int> FinishTaskAsync(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/GetRgvPosation", ReplyAction="http://tempuri.org/IRgvService/GetRgvPosationResponse")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        long GetRgvPosation(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/GetRgvPosation", ReplyAction="http://tempuri.org/IRgvService/GetRgvPosationResponse")]
        System.Threading.Tasks.Task<long> GetRgvPosationAsync(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/ChangeUseful", ReplyAction="http://tempuri.org/IRgvService/ChangeUsefulResponse")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool ChangeUseful(int rgvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRgvService/ChangeUseful", ReplyAction="http://tempuri.org/IRgvService/ChangeUsefulResponse")]
        System.Threading.Tasks.Task<bool> ChangeUsefulAsync(int rgvId);
    }
}
