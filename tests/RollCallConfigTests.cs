/*
 * Tests RollCallConfig against a real xxx.txt in an empty temporary working directory: writing
 * defaults, reading each value, and rewriting defaults when the file is missing, holds only a
 * prompt line, or holds a bad value.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

// 一个类：xunit 并行跑不同的类，而 xxx.txt 的名字是固定的。
public class RollCallConfigTests
{
    /// <summary>
    /// Nine lines, each ending in ",\n", that the defaults must match exactly.
    /// </summary>
    const string 默认内容 = "温馨提示 本程序时尚代码不推荐乱改配置文件,\n最小值 1,\n最大值 1,\n多选数 1,\n单选判断 true,\n"
        + "多选判断 false,\n人名文件判断 false,\n文件地址 false,\n人名选项判断 false,\n";

    public RollCallConfigTests()
    {
        // xUnit builds a new instance for each test, so every test starts in its own empty
        // directory where the relative name xxx.txt resolves.
        string 目录 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(目录);
        Directory.SetCurrentDirectory(目录);
    }

    [Fact]
    public void 创建文件写入九行默认值()
    {
        RollCallConfig.创建文件();
        Assert.Equal(默认内容, File.ReadAllText("xxx.txt", Encoding.UTF8));
    }

    [Fact]
    public void 加载方法读取各项()
    {
        // The expected values require the path to keep its inner spaces and comma, and the
        // trailing blank line to be ignored.
        File.WriteAllText("xxx.txt", "提示,\n最小值 3,\n最大值 40,\n多选数 5,\n单选判断 false,\n"
            + "多选判断 true,\n人名文件判断 true,\n文件地址 D:\\点名 名单\\a,b.txt,\n人名选项判断 true,\n\n", Encoding.UTF8);
        RollCallConfig.加载方法();
        Assert.Equal(new object[] { 3, 40, 5, false, true, true, "D:\\点名 名单\\a,b.txt", true },
            new object[] { RollCallConfig.最小值, RollCallConfig.最大值, RollCallConfig.多选数, RollCallConfig.单选判断,
                RollCallConfig.多选判断, RollCallConfig.人名文件判断, RollCallConfig.文件地址, RollCallConfig.人名选项判断 });
    }

    [Theory]
    [InlineData(null)]
    [InlineData("温馨提示,\n")]
    public void 缺少或只有提示行的文件写入默认值(string 内容)
    {
        // With null, no file is written, so the missing-file case is tested.
        if (内容 != null) File.WriteAllText("xxx.txt", 内容);
        RollCallConfig.加载方法();
        Assert.Equal(默认内容, File.ReadAllText("xxx.txt", Encoding.UTF8));
    }

    [Fact]
    public void 错误的值弹出错误框再写入默认值()
    {
        File.WriteAllText("xxx.txt", 默认内容.Replace("最小值 1", "最小值 x"));
        string 标题 = null;
        // This timer ticks on the UI thread while 加载方法 blocks. It waits for a form to open, then
        // records its title and closes it so the call can return.
        var 计时器 = new Timer { Interval = 200 };
        计时器.Tick += (s, e) =>
        {
            if (Application.OpenForms.Count == 0) return;
            计时器.Stop();
            Form 窗口 = Application.OpenForms[0];
            标题 = 窗口.Text;
            窗口.Close();
        };
        计时器.Start();
        RollCallConfig.加载方法();
        计时器.Dispose();
        Assert.Equal("错误", 标题);
        Assert.Equal(默认内容, File.ReadAllText("xxx.txt", Encoding.UTF8));
    }
}
