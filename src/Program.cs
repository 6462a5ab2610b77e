/*
 * Entry point: reads the embedded element CSV into CData, taking the first line as the header and
 * splitting each further line on commas into a row, then runs a WPF Application with WindowMain.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows;
using System.IO;

namespace ElementSymbolMemorizeAssistant
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            // 一覧ファイルの読み込み
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            StreamReader streamReader = new StreamReader(myAssembly.GetManifestResourceStream("./Resource/元素記号一覧.csv"), Encoding.GetEncoding("UTF-8"));
            CData.listData.Clear();
            // ヘッダー部分を格納
            CData.strHead = streamReader.ReadLine().Split(',');

            // Peek returns -1 at end of stream, so every remaining line becomes a row.
            while (streamReader.Peek() > -1)
            {
                CData.listData.Add(streamReader.ReadLine().Split(','));
            }
            streamReader.Close();

            var application = new Application();
            application.Run(new WindowMain());
        }
    }
}
