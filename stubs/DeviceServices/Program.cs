// Stand-in for the device controllers, not the real ones: serves the RGV, stacker-crane and conveyor contracts
// under the base URL given on the command line (/rgv, /srm, /tran).
using System.Linq;
using Microsoft.Extensions.Hosting;

miriDex.DeviceServices.DeviceServer.Start(args.FirstOrDefault() ?? "http://127.0.0.1:8733").WaitForShutdown();
