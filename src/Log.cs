/*
 * Appends a timestamped message and a separator line to data\log.txt, relative to the working
 * directory. It reopens and closes the file on each call through one lazily created instance.
 */
using UnityEngine;
using System.IO;

public class Log
{
    private static Log Instance = null;
    public static Log Get {
        get
        {
            if(Instance == null)
            {
                Instance = new Log();
            }
            return Instance;
        }
    }

    public void DoLog(string message)
    {
        StreamWriter sw = new StreamWriter("data\\log.txt",true);
        sw.WriteLine(System.DateTime.Now.ToLongDateString()+" |  "+ System.DateTime.Now.ToLongTimeString()+" | "+ message);
        sw.WriteLine("============================================");
        sw.Close();
    }
}
