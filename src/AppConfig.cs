using UnityEngine;

public class AppConfig
{
    private static AppConfig instance = null;
    public static AppConfig Get
    {
        get
        {
            if (instance == null)
            {
                instance = new AppConfig();
            }
            return instance;
        }
    }

    public static int[] EPTable = {
        0,    50,   92,   170,  320,  585,  1080,   2000,   3710,  6860,
        12690,  19410,  29700,  45450,  69530,  106390, 157450, 233030, 344890, 475950,
        656810, 900500
    };
    public static int MaxLevel = 900500;

    /// <summary>
    /// The game's relay that chat commands go to; RELAY_HOST and RELAY_PORT override them.
    /// </summary>
    public string RelayHost = System.Environment.GetEnvironmentVariable("RELAY_HOST") ?? "game-relay.example";
    public int RelayPort = int.Parse(System.Environment.GetEnvironmentVariable("RELAY_PORT") ?? "15101");

    /// <summary>
    /// The game's database; the environment variable SQL_CONNECTION overrides it.
    /// </summary>
    public string SQLConnection = System.Environment.GetEnvironmentVariable("SQL_CONNECTION")
        ?? "Server=localhost;Database=companion;User ID=companion;Password=companion";

    /// <summary>
    /// Returns the index of the first entry greater than EP, so EP 100 gives 3 (92 &lt;= 100 &lt;
    /// 170). EP at or past the last entry returns the table's length, the level past its end.
    /// </summary>
    public int GetLevelFromEPTable(int EP)
    {
        for (int iPos = 0; iPos < EPTable.Length; iPos++)
        {
            if (EP < EPTable[iPos])
            {
                return iPos;
            }
        }
        return EPTable.Length;
    }

    /// <summary>
    /// Two lines: EP gained within the current level over that level's span. EP 100 gives 8
    /// (100-92) and 78 (170-92). Below the table or past its end it shows the first or last span.
    /// </summary>
    public string GetnextLevelEP(int EP)
    {
        int nextlevel = Mathf.Clamp(GetLevelFromEPTable(EP), 1, EPTable.Length - 1);
        int currlevel = nextlevel-1;

        return (EP - EPTable[currlevel]) + "\r\n" + "----------" + "\r\n" + (EPTable[nextlevel] - EPTable[currlevel]);
    }
}
