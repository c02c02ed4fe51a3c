/*
 * Loads the settings with RollCallConfig.加载方法 and then prints each setting as a name=value line.
 */
using System;

// 示例：加载 xxx.txt（不存在时写入默认值），再逐行打印各个设置。
class Program
{
    static void Main()
    {
        // Sets UTF-8 output so the Chinese labels and values print as readable text.
        Console.OutputEncoding = new System.Text.UTF8Encoding();
        RollCallConfig.加载方法();
        Console.WriteLine("最小值=" + RollCallConfig.最小值);
        Console.WriteLine("最大值=" + RollCallConfig.最大值);
        Console.WriteLine("总数=" + RollCallConfig.总数);
        Console.WriteLine("多选数=" + RollCallConfig.多选数);
        Console.WriteLine("单选判断=" + RollCallConfig.单选判断);
        Console.WriteLine("多选判断=" + RollCallConfig.多选判断);
        Console.WriteLine("人名文件判断=" + RollCallConfig.人名文件判断);
        Console.WriteLine("文件地址=" + RollCallConfig.文件地址);
        Console.WriteLine("人名选项判断=" + RollCallConfig.人名选项判断);
    }
}
