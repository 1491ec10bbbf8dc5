/*
 * Holds a number paired with a method string, both set by the constructor.
 */
using System.Windows.Forms;
using System.Data.SQLite;

public class Seisan_class
{
    public int num;			
    public string houhou;	
    public Seisan_class(int n, string hou)
    {
        this.num = n;
        this.houhou = hou;
    }
}
