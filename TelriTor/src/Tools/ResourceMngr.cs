using System;
using System.Diagnostics;

namespace TelriTor.Tools
{
  public class ResourceMngr
  {
    static ResourceMngr instance;

    public static ResourceMngr Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new ResourceMngr();
        }
        return instance;
      }
    }

    private ResourceMngr()
    {
      
    }

    /// <summary>
    /// Retourne le WorkingSet actuelle
    /// En Mo
    /// MSDN : http://msdn.microsoft.com/fr-fr/library/system.diagnostics.process.workingset64.aspx
    /// </summary>
    public double GetRamLoadProcess()
    {
      Process proc = Process.GetCurrentProcess();
      // Integer division drops the sub-kilobyte remainder first, so 1,049,700 bytes gives 1025 KB,
      // then 1.0009765625 MB.
      double memory = (proc.WorkingSet64 / 1024);
      return memory / 1024;
    }

    /// <summary>
    /// Retourne la consommation du GC
    /// En Mo
    /// MSDN : http://msdn.microsoft.com/fr-fr/library/system.gc.gettotalmemory.aspx
    /// </summary>
    public double GetRamLoadGC()
    {
      // Collecting first makes GetTotalMemory(false) report the heap after a full collection, but
      // every call blocks on a GC.
      GC.Collect();
      long memory = GC.GetTotalMemory(false);
      double kMemory = (memory / 1024);
      return kMemory / 1024;
    }
  }
}
