using System.IO;
using System.Text;
using DataCollect.Helper.Interface;

namespace DataCollect.Helper.Service
{
    public class FileService : IFileService
    {
        public bool CreateFile(string fileName, string content)
        {
            // Any existing file of that name is overwritten. The method always returns true,
            // because failures throw instead of returning false.
            File.WriteAllText(Path.Combine(ExportHelper.GetExecPath(), fileName), content, Encoding.UTF8);
            return true;
        }
    }
}
