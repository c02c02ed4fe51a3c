using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

public class RollCallConfig
{
    public static int 最小值;
    public static int 最大值;
    public static int 总数 = 1;
    public static int 多选数 = 1;
    public static bool 单选判断 = true;
    public static bool 多选判断 = false;
    public static bool 人名文件判断 = false;
    public static string 文件地址 = "";
    public static bool 人名选项判断 = false;
    public static void 加载方法()
    {
        try
        {

            if (File.Exists("xxx.txt"))
            {
                StreamReader reader = new StreamReader("xxx.txt", Encoding.UTF8);
                string str_reader;
                string all_str = "";
                string[] tokens;
                int tokenCount = 0;
                bool hasValues = false;
                // The first line is the tip line. It is read here only to skip it, so values start
                // on the second line.
                str_reader = reader.ReadLine();
                int lineCount = 0;
                while (str_reader != null)
                {
                    str_reader = reader.ReadLine();
                    // A blank line is skipped and not counted. Key and value part at the first space and
                    // the trailing comma is dropped, so a value keeps its spaces and commas; each piece
                    // ends with "\n", which no line holds.
                    string str_line = (str_reader ?? "").Trim();
                    if (str_line == "" && str_reader != null) continue;
                    all_str = all_str + string.Join("\n", str_line.TrimEnd(',').Split(new char[] { ' ' }, 2)) + "\n";
                    // For the nine-line default file this ends at 8 * 2 = 16, one key and one
                    // value for each line after the tip.
                    tokenCount = lineCount * 2;
                    lineCount++;
                }
                // "最小值 1," splits into "最小值","1", so values sit at odd indexes.
                tokens = all_str.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                reader.Close();

                for (int str_i = 0; str_i < tokenCount; str_i++)
                {
                    if (tokens[str_i] != "")
                    {
                        hasValues = true;
                    }
                    else
                    {
                        hasValues = false;
                    }
                }

                // An empty or one-line file leaves tokenCount at 0, so the defaults are written.
                if (hasValues)
                {
                    最小值 = int.Parse(tokens[1]);
                    最大值 = int.Parse(tokens[3]);
                    多选数 = int.Parse(tokens[5]);
                    单选判断 = bool.Parse(tokens[7]);
                    多选判断 = bool.Parse(tokens[9]);
                    人名文件判断 = bool.Parse(tokens[11]);
                    文件地址 = tokens[13];
                    人名选项判断 = bool.Parse(tokens[15]);
                }
                else
                {
                    创建文件();
                }
            }
            else
            {
                创建文件();
            }
        }
        catch (Exception)
        {
            // A missing token or a bad value lands here; the file is rewritten with defaults and
            // loaded again, so no value from the bad file is kept.
            MessageBox.Show("配置文件错误，如有修改请在程序中修改或填写正确的数值。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            创建文件();
            加载方法();
        }
    }

    public static void 创建文件()
    {
        string defaultText = "温馨提示 本程序时尚代码不推荐乱改配置文件,\n" +
                "最小值 1,\n" +
                "最大值 1,\n" +
                "多选数 1,\n" +
                "单选判断 true,\n" +
                "多选判断 false,\n" +
                "人名文件判断 false,\n" +
                "文件地址 false,\n" +
                "人名选项判断 false,\n";
        StreamWriter file = new StreamWriter("xxx.txt", false, Encoding.UTF8);
        file.Write(defaultText);
        file.Close();//最后写完了一定要close，不然无法写入
    }
}
