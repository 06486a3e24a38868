/*
 * Reads and writes an INI file through the Windows private-profile functions in kernel32,
 * addressed by section and key. The constructor creates the file, holding "#cc", if it does not
 * exist, and stores its absolute path in FileName for every later call. The typed readers and
 * writers build on ReadString and WriteString. The readers return the given default when a value
 * cannot be parsed. The listing methods pass null for the key or the section so the API returns
 * names as zero-separated text, which GetStringsFromBuffer splits. Most writers throw
 * ApplicationException when the API reports failure, while DeleteKey and UpdateFile ignore its
 * result.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace cc
{
internal class ccini
{
    /// <summary>
    /// class ccini ini工具
    /// 功能说明:加载INI文件,读写INI文件内容。
    /// </summary>
    public String FileName; //INI文件名
    //声明写INI文件的API函数
    [DllImport("kernel32")]
    private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

    //声明读INI文件的API函数
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);

    [DllImport("kernel32")]
    protected static extern long GetPrivateProfileString(
            string ASection,
            string AKey,
            string ADefault,
            StringBuilder ARetVal,
            uint ASize,
            string AFileName);
    //类的构造函数,传递INI文件名
    public ccini(string AFileName)
    {
        // 判断文件是否存在

        FileInfo fileInfo = new FileInfo(AFileName);
        if ((!fileInfo.Exists))
        {
            //文件不存在，建立文件
            StreamWriter sw = new StreamWriter(AFileName, false, System.Text.Encoding.Default);
            try
            {
                sw.Write("#cc");
                sw.Close();
            }
            catch
            {
                throw (new ApplicationException("Ini文件不存在"));
            }
        }

        //必须是完全路径，不能是相对路径
        FileName = fileInfo.FullName;
    }
    public void WriteString(string Section, string Ident, string Value)
    {
        if (!WritePrivateProfileString(Section, Ident, Value, FileName))
        {
            throw (new ApplicationException("写Ini文件出错"));
        }
    }
    //读INI文件指定
    public string ReadString(string Section, string Ident, string Default)
    {
        Byte[] Buffer = new Byte[65535];
        // GetUpperBound gives 65534, one less than the buffer length. The API writes the value, or
        // Default when the key is missing, followed by zeros.
        GetPrivateProfileString(Section, Ident, Default, Buffer, Buffer.GetUpperBound(0), FileName);
        //必须设置0（系统默认的代码页）的编码方式，否则无法支持中文
        string s = Encoding.GetEncoding(0).GetString(Buffer);
        // The decoded string includes every unused zero byte of the buffer. Those are cut off
        // first, then surrounding spaces, so "  abc " becomes "abc".
        s = s.TrimEnd(new Char[1] { (char)0 });
        return s.Trim();
    }
    public int ReadInteger(string Section, string Ident, int Default)
    {
        // The default is passed as text, so a missing key parses back to Default. Text such as
        // "12a", "", or a number beyond int's range makes Convert throw, and Default is returned.
        string intStr = ReadString(Section, Ident, Convert.ToString(Default));
        try
        {
            return Convert.ToInt32(intStr);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return Default;
        }
    }
    public void WriteInteger(string Section, string Ident, int Value)
    {
        WriteString(Section, Ident, Value.ToString());
    }
    public bool ReadBool(string Section, string Ident, bool Default)
    {
        try
        {
            // Convert.ToBoolean accepts only "True" or "False", in any case. Values such as "1" or
            // "yes" throw and give Default. WriteBool writes the form that this reads back.
            return Convert.ToBoolean(ReadString(Section, Ident, Convert.ToString(Default)));
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return Default;
        }
    }
    public void WriteBool(string Section, string Ident, bool Value)
    {
        WriteString(Section, Ident, Convert.ToString(Value));
    }
    //从Ini文件中，将指定的Section名称中的所有Ident添加到列表中
    public void ReadSection(string Section, StringCollection Idents)
    {
        Byte[] Buffer = new Byte[16384];
        // A null key asks the API for every key name in the section, each ending in a zero byte.
        // The return value is the number of characters copied.
        int bufLen = GetPrivateProfileString(Section, null, null, Buffer, Buffer.GetUpperBound(0), FileName);
        //对Section进行解析
        GetStringsFromBuffer(Buffer, bufLen, Idents);
    }
    /// <summary>
    /// Splits the first bufLen bytes at each zero byte, decoding each piece with code page 0 as
    /// ReadString does. For example, "a\0bc\0" with bufLen 5 gives "a" and "bc". The collection is
    /// cleared first, so a result of 0 leaves it empty.
    /// </summary>
    private void GetStringsFromBuffer(Byte[] Buffer, int bufLen, StringCollection Strings)
    {
        Strings.Clear();
        if (bufLen != 0)
        {
            int start = 0;
            for (int i = 0; i < bufLen; i++)
            {
                if ((Buffer[i] == 0) && ((i - start) > 0))
                {
                    String s = Encoding.GetEncoding(0).GetString(Buffer, start, i - start);
                    Strings.Add(s);
                    start = i + 1;
                }
            }
        }
    }
    //从Ini文件中，读取所有的Sections的名称
    public void ReadSections(StringCollection SectionList)
    {
        //Note:必须得用Bytes来实现，StringBuilder只能取到第一个Section
        byte[] Buffer = new byte[65535];
        // A null section asks the API for the names of all sections.
        int bufLen = GetPrivateProfileString(null, null, null, Buffer,
         Buffer.GetUpperBound(0), FileName);
        GetStringsFromBuffer(Buffer, bufLen, SectionList);
    }
    //读取指定的Section的所有Value到列表中
    public void ReadSectionValues(string Section, NameValueCollection Values)
    {
        // Each value is read with its own ReadString call, and a value that cannot be read becomes
        // "". Values is cleared first.
        StringCollection KeyList = new StringCollection();
        ReadSection(Section, KeyList);
        Values.Clear();
        foreach (string key in KeyList)
        {
            Values.Add(key, ReadString(Section, key, ""));
        }
    }
    //清除某个Section
    public void EraseSection(string Section)
    {
        // A null key tells the API to remove the whole section with all of its keys.
        if (!WritePrivateProfileString(Section, null, null, FileName))
        {
            throw (new ApplicationException("无法清除Ini文件中的Section"));
        }
    }
    //删除某个Section下的键
    public void DeleteKey(string Section, string Ident)
    {
        // A null value removes only this key.
        WritePrivateProfileString(Section, Ident, null, FileName);
    }
    //Note:对于Win9X，来说需要实现UpdateFile方法将缓冲中的数据写入文件
    //在Win NT, 2000和XP上，都是直接写文件，没有缓冲，所以，无须实现UpdateFile
    //执行完对Ini文件的修改之后，应该调用本方法更新缓冲区。
    public void UpdateFile()
    {
        WritePrivateProfileString(null, null, null, FileName);
    }
    //检查某个Section下的某个键值是否存在
    public bool ValueExists(string Section, string Ident)
    {
        StringCollection Idents = new StringCollection();
        ReadSection(Section, Idents);
        // StringCollection.IndexOf compares exactly, so the case of Ident must match the key as
        // stored.
        return Idents.IndexOf(Ident) > -1;
    }
    //确保资源的释放
    ~ccini()
    {
        // Runs when the garbage collector finalizes the object, so the time of this flush is not
        // fixed.
        UpdateFile();
    }

}
}
