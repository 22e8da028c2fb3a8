using System;
using System.Diagnostics;
using System.Management;
using System.IO;

namespace CMD2EXE
{
    class Program
    {
        static int Main(string[] args)
        {
            Process process = new Process();
                string file;
                ProcessStartInfo startInfo = new ProcessStartInfo();
                if (DetectIf64bit())
                {
                    file = @"C:\Program Files (x86)\AAEON\Hi-Safe\elsaroFramework\Install.bat";
                    
                }
                else
                {
                    file =@"C:\Program Files\ELSARO\Hi-Safe\elsaroFramework\x86\Install.bat";                         
                }
                
                startInfo.FileName = "cmd.exe";
                startInfo.Arguments = "/C @\"" + file ;
                startInfo.CreateNoWindow = true;
                startInfo.WindowStyle = ProcessWindowStyle.Minimized;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo = startInfo;
                process.Start();
                process.WaitForExit();
                
            return 0;
        }
        private static Boolean DetectIf64bit()
        {
             ConnectionOptions op = new ConnectionOptions();
             
             ManagementScope scope = new ManagementScope { Path = new ManagementPath(@"\\.\root\cimv2") };

             scope.Connect();
             
             Boolean x64 = false;
             ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Processor");
             ManagementObjectSearcher worker = new ManagementObjectSearcher(scope, query);
             
             x64 = false;
             foreach (ManagementObject mo in worker.Get())
             {
                 if (mo["AddressWidth"].ToString().Trim() == "64")
                 {
                     x64 = true;
                     break;
                 }
             }
             return x64;
         }
    }
}
