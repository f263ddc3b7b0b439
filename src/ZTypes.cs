/// <summary>
/// Plain data holders with no behaviour. They are classes, so handing one object to several targets
/// shares it, and changing Duration on one changes it for all. Each target needs its own instance
/// if durations are counted down separately. Durations are not checked here, so zero or negative
/// values are stored as given.
/// </summary>
public class ZTypes
{

    /// <summary><para>Debuff.<br />Time-Duration: Float (s)<br />Damage-Value: Int<br /></para>2 Damage per Sec for X Seconds
    /// <para>
    /// Beispiel :
    /// <br/>
    /// <br/>Debuff.Duration = 10.0
    /// <br/>Debuff.Value = 2
    /// </para>
    /// </summary>
    public class PoisionDebuff
    {
        /// <summary>Debuff Zeitdauer in Sekunden</summary>
        public float Duration;
        /// <summary>Debuff Schaden pro Sekunde</summary>
        public int Value;
    }

    /// <summary><para>Debuff.<br />Time-Duration: Float (s)<br />Freeze-Value: Float<br /></para>Movement-Speed: 50%
    /// <para>
    /// Beispiel :
    /// <br/>
    /// <br/>Debuff.Duration = 5.0
    /// <br/>Debuff.Value = .1  (Normalize to 0-1.0)
    /// </para>
    /// </summary>
    public class FreezeDebuff
    {
        /// <summary>Debuff Zeitdauer in Sekunden</summary>
        public float Duration;
        /// <summary>Debuff Wert in Prozent <br/>0 - 1.0 = 0% - 100%</summary>
        public float Value;   // Normalize .1 = 10% .2 = 20% .5 = 50%
    }

    /// <summary><para>Debuff.<br />Time-Duration: Float (s)<br />True/False</para>
    /// <para>
    /// Beispiel :
    /// <br/>
    /// <br/>
    /// Debuff.Duration = 5.0
    /// <br/>
    /// </para>
    /// </summary>
    public class VerwurzelnDebuff
    {
        /// <summary>Debuff Zeitdauer in Sekunden</summary>
        public float Duration;
    }

    /// <summary><para>Debuff.<br />Time-Duration: Float (s)<br />True/False</para>
    /// <para>
    /// Beispiel :
    /// <br/>
    /// <br/>Debuff.Duration = 5.0
    /// <br/>
    /// </para>
    /// </summary>
    public class StunDebuff
    {
        /// <summary>Debuff Zeitdauer in Sekunden</summary>
        public float Duration;
    }
}
