namespace miriDex.tranServer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="tranServer.ISrmTranService")]
    public interface ISrmTranService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/HasTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/HasTranGoodsResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        ArrayOfInt HasTranGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/HasTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/HasTranGoodsResponse")]
        System.Threading.Tasks.Task<ArrayOfInt> HasTranGoodsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetInErrorMsg", ReplyAction="http://tempuri.org/ISrmTranService/GetInErrorMsgResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        string GetInErrorMsg(int tranId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetInErrorMsg", ReplyAction="http://tempuri.org/ISrmTranService/GetInErrorMsgResponse")]
        System.Threading.Tasks.Task<string> GetInErrorMsgAsync(int tranId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/ErrorTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/ErrorTranGoodsResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        ArrayOfInt ErrorTranGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/ErrorTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/ErrorTranGoodsResponse")]
        System.Threading.Tasks.Task<ArrayOfInt> ErrorTranGoodsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetSrmConveyorStationInfo", ReplyAction="http://tempuri.org/ISrmTranService/GetSrmConveyorStationInfoResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        string GetSrmConveyorStationInfo(int transPlaceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetSrmConveyorStationInfo", ReplyAction="http://tempuri.org/ISrmTranService/GetSrmConveyorStationInfoResponse")]
        System.Threading.Tasks.Task<string> GetSrmConveyorStationInfoAsync(int transPlaceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsSize", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsSizeResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool SendGoodsSize(int transId, double length, double width, double height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsSize", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsSizeResponse")]
        System.Threading.Tasks.Task<bool> SendGoodsSizeAsync(int transId, double length, double width, double height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsReady", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsReadyResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int SendGoodsReady(int startId, int endId, int taskId, int fatherid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsReady", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsReadyResponse")]
        System.Threading.Tasks.Task<int> SendGoodsReadyAsync(int startId, int endId, int taskId, int fatherid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendWeightOk", ReplyAction="http://tempuri.org/ISrmTranService/SendWeightOkResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool SendWeightOk(int transId, bool isOk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendWeightOk", ReplyAction="http://tempuri.org/ISrmTranService/SendWeightOkResponse")]
        System.Threading.Tasks.Task<bool> SendWeightOkAsync(int transId, bool isOk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetGoodsWeight", ReplyAction="http://tempuri.org/ISrmTranService/GetGoodsWeightResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        string GetGoodsWeight(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetGoodsWeight", ReplyAction="http://tempuri.org/ISrmTranService/GetGoodsWeightResponse")]
        System.Threading.Tasks.Task<string> GetGoodsWeightAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetGoodsBarcode", ReplyAction="http://tempuri.org/ISrmTranService/GetGoodsBarcodeResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        string GetGoodsBarcode(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/GetGoodsBarcode", ReplyAction="http://tempuri.org/ISrmTranService/GetGoodsBarcodeResponse")]
        System.Threading.Tasks.Task<string> GetGoodsBarcodeAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/IsPassed", ReplyAction="http://tempuri.org/ISrmTranService/IsPassedResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int IsPassed(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/IsPassed", ReplyAction="http://tempuri.org/ISrmTranService/IsPassedResponse")]
        System.Threading.Tasks.Task<int> IsPassedAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranStop", ReplyAction="http://tempuri.org/ISrmTranService/SendTranStopResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int SendTranStop(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranStop", ReplyAction="http://tempuri.org/ISrmTranService/SendTranStopResponse")]
        System.Threading.Tasks.Task<int> SendTranStopAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranDelete", ReplyAction="http://tempuri.org/ISrmTranService/SendTranDeleteResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int SendTranDelete(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranDelete", ReplyAction="http://tempuri.org/ISrmTranService/SendTranDeleteResponse")]
        System.Threading.Tasks.Task<int> SendTranDeleteAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranReset", ReplyAction="http://tempuri.org/ISrmTranService/SendTranResetResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int SendTranReset(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendTranReset", ReplyAction="http://tempuri.org/ISrmTranService/SendTranResetResponse")]
        System.Threading.Tasks.Task<int> SendTranResetAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/ClearTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/ClearTranGoodsResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool ClearTranGoods(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/ClearTranGoods", ReplyAction="http://tempuri.org/ISrmTranService/ClearTranGoodsResponse")]
        System.Threading.Tasks.Task<bool> ClearTranGoodsAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/FinishTask", ReplyAction="http://tempuri.org/ISrmTranService/FinishTaskResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int FinishTask(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/FinishTask", ReplyAction="http://tempuri.org/ISrmTranService/FinishTaskResponse")]
        System.Threading.Tasks.Task<int> FinishTaskAsync(int transId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsType", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsTypeResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool SendGoodsType(int transId, int palletType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/SendGoodsType", ReplyAction="http://tempuri.org/ISrmTranService/SendGoodsTypeResponse")]
        System.Threading.Tasks.Task<bool> SendGoodsTypeAsync(int transId, int palletType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/UnlockTran", ReplyAction="http://tempuri.org/ISrmTranService/UnlockTranResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool UnlockTran(int east);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/UnlockTran", ReplyAction="http://tempuri.org/ISrmTranService/UnlockTranResponse")]
        System.Threading.Tasks.Task<bool> UnlockTranAsync(int east);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/UnFullTran", ReplyAction="http://tempuri.org/ISrmTranService/UnFullTranResponse")]
        [System.ServiceModel.DataContractFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        bool UnFullTran(int east);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrmTranService/UnFullTran", ReplyAction="http://tempuri.org/ISrmTranService/UnFullTranResponse")]
        System.Threading.Tasks.Task<bool> UnFullTranAsync(int east);
    }
}
