/*
 * Maps a string to a new one by XOR-ing each character with the low 16 bits of n.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

#pragma warning disable IDE1006 // 命名样式
#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释
internal class Module1
{
    /// <summary>
    /// Decrypt
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string SERT(string e, int n)
    {
        // Calls from any other assembly get null; NoInlining keeps this method out of its caller,
        // so the calling assembly is read correctly.
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
            return null;

        StringBuilder s = new StringBuilder();
        string x = e;
        for (int a = 0; a < x.Length; a++)
        {
            char b = x[a];
            s.Append((char)(b ^ n));
        }
        return s.ToString();
    }
}
#pragma warning restore CS1591 // 缺少对公共可见类型或成员的 XML 注释
#pragma warning restore IDE1006 // 命名样式
