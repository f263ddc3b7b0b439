/*
 * Pairs the app with a user name through a UDP relay whose host and port come from AppConfig.
 * Connect shows a six-digit code and sends a fresh request ID. CompleteRequest stores the MD5 of
 * that ID plus the code as LinkID in loghash.zkp, which Start reloads on later runs. Say prefixes
 * messages with the username; SayLinked and SayLinkedItemInfo prefix them with LinkID and "|". All
 * three share one UDP client.
 */
using System;
using System.Net.Sockets;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Text;

public class TwitchMobileManager : MonoBehaviour
{
    /// <summary>
    /// Awake sets this to the most recently awakened instance.
    /// </summary>
    public static TwitchMobileManager Get;
    public GameObject LoginRequestPanel;
    public GameObject LoginVerifyPanel;
    public GameObject Menu_CommandsPanel;
    public GameObject Menu_LoginPanel;
    public GameObject Menu;

    public GameObject Btn_LastHash;
    public GameObject Btn_Unlink;

    public GameObject Menu_Avatar;
    public Avatar AvatarReal;

    public string RequestLinkID = "";
    public string LinkID = "";
    public string IsItemName;

    public TcpClient twitchClient;
    public string username;

    public InputField btnName;
    public InputField ifAppCode;

    private void Awake()
    {
        Get = this;
    }
    // Use this for initialization
    void Start()
    {
        // A link stored by an earlier CompleteRequest turns on the continue and unlink buttons.
        // Only the file's first line is read.
        if (File.Exists(Application.persistentDataPath + "/loghash.zkp"))
        {
            StreamReader sr = new StreamReader(Application.persistentDataPath + "/loghash.zkp");
            LinkID = sr.ReadLine();
            sr.Close();

            Btn_LastHash.SetActive(true);
            Btn_Unlink.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void Connect()
    {
        // A new code is shown even when the name field is empty and nothing is sent.
        ifAppCode.text = SecureRange(100000, 999999).ToString();

        if (btnName.text != "")
        {
            username = btnName.text.ToLower();

            // The new GUID makes each request ID unique, even for the same name.
            RequestLinkID = username + Guid.NewGuid().ToString();

            Say("@link@" + RequestLinkID);

            LoginRequestPanel.SetActive(false);
            LoginVerifyPanel.SetActive(true);
        }
    }

    static int SecureRange(int min, int max)
    {
        byte[] bytes = new byte[4];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(bytes);
        }
        uint value = BitConverter.ToUInt32(bytes, 0);
        // The modulo gives results from min to max - 1, so for these bounds the code runs from
        // 100000 to 999998.
        return min + (int)(value % (uint)(max - min));
    }

    public void CompleteRequest()
    {
        // The code in ifAppCode must stay unchanged between Connect and this call, or the hash
        // will differ.
        string hashToPut = GetMd5Hash(MD5.Create(), RequestLinkID + ifAppCode.text);

        LoginRequestPanel.SetActive(false);
        LoginVerifyPanel.SetActive(false);
        LinkID = hashToPut;

        StreamWriter sw = new StreamWriter(Application.persistentDataPath + "/loghash.zkp");
        sw.WriteLine(LinkID);
        sw.Close();

        Menu_LoginPanel.SetActive(false);
        Menu_CommandsPanel.SetActive(true);
        Menu.SetActive(true);
    }

    public void ContinueWithLastHash()
    {
        // username is reread from the field because Say prefixes it.
        username = btnName.text.ToLower();
        LoginVerifyPanel.SetActive(false);
        Menu_LoginPanel.SetActive(false);
        Menu_CommandsPanel.SetActive(true);
        Menu.SetActive(true);
    }

    public void DeleteLink()
    {
        Btn_LastHash.SetActive(false);
        Btn_Unlink.SetActive(false);

        File.Delete(Application.persistentDataPath + "/loghash.zkp");

        LinkID = "";
    }

    static string GetMd5Hash(MD5 md5Hash, string input)
    {

        // Convert the input string to a byte array and compute the hash.
        byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();

        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++)
        {
            // Each of MD5's 16 bytes becomes two lowercase hex digits, giving 32 characters.
            sBuilder.Append(data[i].ToString("x2"));
        }

        // Return the hexadecimal string.
        return sBuilder.ToString();
    }

    public void GetAvatar()
    {
        Menu_Avatar.SetActive(true);
        Menu_CommandsPanel.SetActive(false);
        Menu_LoginPanel.SetActive(false);
        PosWindow(Menu_Avatar);
    }

    UdpClient udpClient;

    void PosWindow(GameObject win)
    {
        win.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
    }

    public void Say(string msg)
    {
        // A client is created on first use, or when the socket is missing or disconnected. The
        // constructor fixes the remote host, so Send needs no address.
        if(udpClient == null || udpClient.Client == null || !udpClient.Client.Connected)
            udpClient = new UdpClient(AppConfig.Get.RelayHost, AppConfig.Get.RelayPort);

        // ASCII encoding turns characters outside ASCII into "?".
        var sendBytes = System.Text.Encoding.ASCII.GetBytes(username+msg);

        try
        {
            udpClient.Send(sendBytes, sendBytes.Length);
        }
        catch (Exception)
        {
        }
    }

    public void SayLinked(string msg)
    {
        if (udpClient == null || udpClient.Client == null || !udpClient.Client.Connected)
            udpClient = new UdpClient(AppConfig.Get.RelayHost, AppConfig.Get.RelayPort);

        var sendBytes = System.Text.Encoding.ASCII.GetBytes(LinkID+"|"+msg);

        try
        {
            udpClient.Send(sendBytes, sendBytes.Length);
        }
        catch (Exception)
        {
        }
    }

    public void SayLinkedItemInfo(string msg)
    {
        if (udpClient == null || udpClient.Client == null || !udpClient.Client.Connected)
            udpClient = new UdpClient(AppConfig.Get.RelayHost, AppConfig.Get.RelayPort);

        // The item name follows a space, so "info" with item "sword" sends LinkID, "|", then "info
        // sword".
        var sendBytes = System.Text.Encoding.ASCII.GetBytes(LinkID + "|" + msg + " " + IsItemName);

        try
        {
            udpClient.Send(sendBytes, sendBytes.Length);
        }
        catch (Exception)
        {
        }
    }

    void OnDestroy()
    {
        if (udpClient != null)
            udpClient.Dispose();
    }
}
