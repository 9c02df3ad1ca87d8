/*
 * Keeps one device configuration in a MyParams instance and stops two device functions from
 * claiming the same numbered input or output. Each Remap_ method takes a proposed number and
 * compares it with the numbers the other functions already hold in Params. If there is no clash,
 * it stores the number, and for outputs it also sets the output type and pulse time. If there is a
 * clash, it returns false and puts the clashing function's text in Errore. For most of these
 * methods, a number of zero or less clears the function instead. SaveFile and LoadFile write and
 * read the whole object with BinaryFormatter. The constructor creates Params and Net before
 * Defaults runs and InitCID fills CID with event texts keyed by their code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Marked serializable because SaveFile and LoadFile move the whole object graph with
    /// BinaryFormatter. The names and types of every field, including the backing fields of the
    /// auto-properties, form the layout of the saved file. Every referenced type, such as MyParams,
    /// MyNetCode and SelleToVersion, must itself be serializable for SaveFile to succeed.
    /// </summary>
    [Serializable]
    public class IxroMex : IDatabase
    {
        public bool Avanzate { get; set; }
        /// <summary>
        /// Filled by InitCID in the constructor. Each event code maps to its full "code -
        /// description" text, for example key 302 to "302 - Livello Batteria Basso". On a loaded
        /// object it holds whatever dictionary was saved.
        /// </summary>
        public Dictionary<int, string> CID { get; set; }
        /// <summary>
        /// Created in the constructor, so a new object never starts with a null Net. It is saved
        /// and loaded together with the rest of the object.
        /// </summary>
        public MyNetCode Net { get; set; }
        /// <summary>
        /// Set to true by the constructor. A loaded object keeps the saved value instead, because
        /// BinaryFormatter does not run the constructor when it rebuilds an object.
        /// </summary>
        public bool Conf_Enable { get; set; }
        /// <summary>
        /// AeBt, AeFw and AeSn are left null by the constructor and are saved and loaded as they
        /// stand.
        /// </summary>
        public string AeBt { get; set; }
        public string AeFw { get; set; }
        public string AeSn { get; set; }

        /// <summary>
        /// The order matters here. Params must exist before Defaults and any Remap_ method use it.
        /// InitCID must run here because nothing else fills CID for a new object. Objects returned
        /// by LoadFile skip this constructor and take Params, Net and CID from the file.
        /// </summary>
        public IxroMex()
        {
            // create internal database (with default values)
            Params = new MyParams();
            Net = new MyNetCode();
            Conf_Enable = true;
            // load default values
            Defaults();
            // InitCID builds a new dictionary on every call, so it replaces any earlier CID rather
            // than adding to it.
            InitCID();
        }

        /// <summary>
        /// Shared state for every Remap_ method. Each function's assigned number sits at index 0 of
        /// its f_4xx, f_5xx or f_7xx array, with 0 meaning no number is assigned. The arrays f_500,
        /// f_501 and f_202 are indexed by output number minus one.
        /// </summary>
        public MyParams Params { get; set; }

        /// <summary>
        /// Returns null instead of a report, so any caller must handle a null StringBuilder.
        /// </summary>
        public StringBuilder VerificaProgrammazione()
        {
            return null;
        }

        /// <summary>
        /// Backing field for HardwareVersion. As a field of a serializable class, it is written by
        /// SaveFile and restored by LoadFile.
        /// </summary>
        private SelleToVersion _HardwareVersion;
        public SelleToVersion HardwareVersion
        {
            get { return _HardwareVersion; }
            set { _HardwareVersion = value; }
        }

        /// <summary>
        /// Always reports success and changes nothing.
        /// </summary>
        public bool Defaults()
        {
            return true;
        }

        /// <summary>
        /// Serializes dba, not the instance the method is called on. The graph is built in a
        /// MemoryStream first and copied to the file only after Serialize finishes, so a
        /// serialization error writes none of the object's bytes. Returns false for any exception
        /// inside the try. That includes the InvalidCastException raised when dba is not an
        /// IxroMex.
        /// </summary>
        public bool SaveFile(IDatabase dba, string path)
        {
            bool result = true;
            MemoryStream stream = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();

            // FileMode.Create empties an existing file before anything is serialized, so a failed
            // save still leaves the file empty. Errors opening the path, such as a missing
            // directory or no access, are thrown to the caller, because the FileStream is built
            // outside the try.
            using (FileStream file = new FileStream(path, FileMode.Create))
            {
                try
                {
                    // The cast happens inside the try, so a dba of another IDatabase type becomes
                    // a false result rather than an exception.
                    bf.Serialize(stream, (IxroMex)dba);
                    // WriteTo copies the whole MemoryStream buffer to the file in one step,
                    // whatever the stream's current position.
                    stream.WriteTo(file);
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    // Close runs before the using block disposes the stream; disposing a
                    // FileStream that is already closed has no further effect.
                    file.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// These texts are returned through Errore to name the function that already holds the
        /// requested number. The ERR_I_ constants serve the input remaps and the ERR_U_ constants
        /// serve the output remaps. ERR_I_STATO_IMPIANTO and ERR_U_STATO_IMPIANTO have the same
        /// text, so the text alone does not tell an input clash from an output clash.
        /// </summary>
        private const string ERR_I_RETE = "Mancanza Rete";
        private const string ERR_I_BATTERIA = "Batteria Scarica";
        private const string ERR_I_STATO_IMPIANTO = "Stato Impianto Locale";
        private const string ERR_I_PANICO = "Panico da Telecomando";
        private const string ERR_I_MANOMISSIONE = "Manomissione Apparato";
        private const string ERR_I_MANOMISSIONE_SENSORI = "Manomissione Sensori";
        private const string ERR_I_ANOMALIA_SENSORI = "Anomalia Sensori";
        private const string ERR_I_SOPRAVVIVENZA = "Spontanea di Sopravvivenza";
        private const string ERR_U_ATTIVA_IMPIANTO = "Attiva Impianto Locale";
        private const string ERR_U_STATO_IMPIANTO = "Stato Impianto Locale";
        private const string ERR_U_RELE_ON_OFF = "Uscita Attiva/Disattiva Relè";
        private const string ERR_U_RELE_ON = "Uscita Attiva Relè";
        private const string ERR_U_RELE_OFF = "Uscita Disattiva Relè";
        private const string ERR_U_BLOCCO_SPONTANEE = "Uscita Blocco delle Spontanee";
        private const string ERR_U_DISABILITA_SENSORI = "Uscita Disabilita Sensori";
        private const string ERR_U_POCKET_RADIO = "Uscita Pocket Radio";
        private const string ERR_U_ABILITA_REP = "Uscita Abilta REP";

        /// <summary>
        /// Returns a new object read from path and leaves this instance unchanged, so callers must
        /// use the return value. FileMode.Open makes a missing file throw FileNotFoundException to
        /// the caller, because the stream is opened outside the try. A failure during
        /// deserialization, or a stored object that is not an IxroMex, yields null.
        /// </summary>
        public IDatabase LoadFile(string path)
        {
            using (FileStream file = new FileStream(path, FileMode.Open))
            {
                BinaryFormatter bf = new BinaryFormatter();

                try
                {
                    // Sets the read position to the start of the file before the first object is
                    // read.
                    file.Seek(0, SeekOrigin.Begin);

                    // Deserialize resolves each stored type through MyDeserializationBinder
                    // instead of the default type lookup.
                    bf.Binder = new MyDeserializationBinder();

                    // The constructor is not run, so every field, CID and Conf_Enable included,
                    // holds exactly the saved value.
                    return (IxroMex)bf.Deserialize(file);
                }
                catch
                {
                    return null;
                }
                finally
                {
                    file.Close();
                }
            }
        }

        /// <summary>
        /// Assigns input i to the f_406 function. For i &gt; 0, it compares i with the seven other
        /// input functions at index 0 of their arrays. On the first match, it names the clash in
        /// Errore and returns false without touching f_406. Its own current value is not checked,
        /// so assigning the number it already holds succeeds. Example: with f_407[0] = 3, i = 3
        /// returns false with Errore = ERR_I_PANICO, while i = 4 stores 4 and returns true.
        /// </summary>
        public bool Remap_I_StatoImpianto(int i, out string Errore)
        {
            Errore = "";
            // The i > 0 guard matters because unassigned functions hold 0. Without it, a request
            // for 0 would match every empty function. Instead, zero or a negative number clears
            // f_406[0] and always succeeds.
            if (i > 0)
            {
                // The else-if order decides which clash is reported if loaded data ever gives
                // several functions the same number; only the first match is named.
                if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                // An empty Errore means no other input function uses i. The cast to ushort keeps
                // only the low 16 bits. For example, i = 65537 does not equal a stored 1 in the
                // comparisons, yet it is stored as 1.
                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_406_IngressoImpianto[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Clearing writes 0 only to this function and leaves all the other assignments as they
            // are.
            Params.f_406_IngressoImpianto[0] = 0;
            return true;
        }
        /// <summary>
        /// Same check-then-store rule as Remap_I_StatoImpianto, applied to the f_407 function. Here
        /// f_406 is one of the seven inputs checked, and f_407 itself is not. A clash with the
        /// f_406 function reports ERR_I_STATO_IMPIANTO.
        /// </summary>
        public bool Remap_I_PanicoTelecomando(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Storing i here is what makes every other input remap reject i with
                    // ERR_I_PANICO from now on.
                    Params.f_407_IngressoPanico[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 frees the number held by this function, so another input function can claim
            // it later.
            Params.f_407_IngressoPanico[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_408 function. The seven other input functions are checked in
        /// the same fixed order, with f_408 left out.
        /// </summary>
        public bool Remap_I_TamperApparato(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as
                    // ERR_I_MANOMISSIONE.
                    Params.f_408_IngressoTamper[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_408[0] and always returns true.
            Params.f_408_IngressoTamper[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_409 function, compared against f_406, f_407, f_408, f_410,
        /// f_714, f_715 and f_717 in that order.
        /// </summary>
        public bool Remap_I_TamperSensori(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as
                    // ERR_I_MANOMISSIONE_SENSORI.
                    Params.f_409_IngressoTamperSensori[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_409[0] and always returns true.
            Params.f_409_IngressoTamperSensori[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_410 function, compared against the seven other input
        /// functions, including f_409.
        /// </summary>
        public bool Remap_I_AnomaliaSensori(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as
                    // ERR_I_ANOMALIA_SENSORI.
                    Params.f_410_IngressoAnomalieSensori[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_410[0] and always returns true.
            Params.f_410_IngressoAnomalieSensori[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_714 function. The first match among the seven other inputs
        /// decides Errore.
        /// </summary>
        public bool Remap_I_MancanzaRete(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as ERR_I_RETE.
                    Params.f_714_IngressoMancanzaRete[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_714[0] and always returns true.
            Params.f_714_IngressoMancanzaRete[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_715 function, with f_714 and f_717 among the seven inputs
        /// checked.
        /// </summary>
        public bool Remap_I_BatteriaScarica(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_717_IngressoSopravvivenza[0] == i)
                    Errore = ERR_I_SOPRAVVIVENZA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as ERR_I_BATTERIA.
                    Params.f_715_IngressoBatteriaScarica[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_715[0] and always returns true.
            Params.f_715_IngressoBatteriaScarica[0] = 0;
            return true;
        }
        /// <summary>
        /// Check-then-store for the f_717 function, the last of the eight input functions, compared
        /// against the other seven.
        /// </summary>
        public bool Remap_I_Sopravvivenza(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;

                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;

                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;

                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;

                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;

                else if (Params.f_714_IngressoMancanzaRete[0] == i)
                    Errore = ERR_I_RETE;

                else if (Params.f_715_IngressoBatteriaScarica[0] == i)
                    Errore = ERR_I_BATTERIA;

                if (string.IsNullOrEmpty(Errore))
                {
                    // Once stored, the other input remaps report this number as
                    // ERR_I_SOPRAVVIVENZA.
                    Params.f_717_IngressoSopravvivenza[0] = (ushort)i;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // i <= 0 clears f_717[0] and always returns true.
            Params.f_717_IngressoSopravvivenza[0] = 0;
            return true;
        }
        /// <summary>
        /// Assigns output u to the f_503 function and makes that output pulse: on success it sets
        /// type InpulsivaInChiuso and pulse time 2000 at index u - 1. Unlike the f_505 to f_509
        /// remaps, it writes the type and time with no upper bound on u. So u - 1 must be a valid
        /// index into f_500 and f_501.
        /// </summary>
        public bool Remap_U_InsDisImpianto(int u, out string Errore)
        {
            Errore = "";
            // The u > 0 guard keeps 0, which every unassigned output function holds, from
            // clashing. Zero or a negative u clears the function instead.
            if (u > 0)
            {
                // The clash checks cover six function numbers and two further cases. An output
                // counts as taken when u is 1 to 8 and f_202[u - 1] holds 0xAA, the mark written
                // by Remap_U_UscitaPocket. It also counts as taken when f_208[0] is 1 and u is 6,
                // or f_208[0] is 2 and u is 8. The u <= 8 test comes first, so f_202 is only read
                // at indexes 0 to 7.
                if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_503_NumUscitaAttivaImpianto[0] = (ushort)u;
                    // Type and pulse time are stored per output at u - 1; for example, u = 3
                    // writes f_500[2] and f_501[2].
                    Params.f_500_TipoUscite[u - 1] = (ushort)pOType.InpulsivaInChiuso;
                    Params.f_501_TempoImpulso[u - 1] = 2000;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Clearing sets only f_503[0] to 0. The type and pulse time written earlier for the
            // old output stay as they were.
            Params.f_503_NumUscitaAttivaImpianto[0] = 0;
            return true;
        }
        /// <summary>
        /// Assigns output u to the f_504 function. It runs the same clash checks, with f_503
        /// checked in place of f_504.
        /// </summary>
        public bool Remap_U_StatoImpianto(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_504_UscitaFisicaImpianto[0] = (ushort)u;
                    // On success the output becomes BistabileAperta. Its f_501 pulse time is not
                    // changed, unlike in Remap_U_InsDisImpianto.
                    Params.f_500_TipoUscite[u - 1] = (ushort)pOType.BistabileAperta;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_504[0] and always returns true.
            Params.f_504_UscitaFisicaImpianto[0] = 0;
            return true;
        }
        /// <summary>
        /// The impulsiva flag picks the output mode. False gives BistabileAperta with pulse time 0,
        /// and true gives InpulsivaInChiuso with pulse time 5000. Clash checks cover f_503, f_504
        /// and f_506 to f_509, pocket-marked outputs and the f_208 output.
        /// </summary>
        public bool Remap_U_ReleOnOff(int u, bool impulsiva, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_505_NumUscitaOnOffRele[0] = (ushort)u;
                    // Type and time are written only for outputs 1 to 7. For u = 8 or higher, the
                    // number is stored in f_505 and the output's f_500 and f_501 entries are left
                    // unchanged. For example, u = 8 with impulsiva true returns true but sets no
                    // pulse time.
                    if (u < 8)
                    {
                        if (!impulsiva)
                        {
                            Params.f_500_TipoUscite[u - 1] = (ushort)pOType.BistabileAperta;
                            Params.f_501_TempoImpulso[u - 1] = 0;
                        }
                        else
                        {
                            Params.f_500_TipoUscite[u - 1] = (ushort)pOType.InpulsivaInChiuso;
                            Params.f_501_TempoImpulso[u - 1] = 5000;
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_505[0] and always returns true.
            Params.f_505_NumUscitaOnOffRele[0] = 0;
            return true;
        }
        /// <summary>
        /// Stores u in f_506 after the clash checks, in which f_505 and f_507 are among the
        /// functions compared.
        /// </summary>
        public bool Remap_U_ReleOn(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_506_NumUscitaOnRele[0] = (ushort)u;
                    // Only outputs 1 to 7 are set to InpulsivaInChiuso with pulse time 2000.
                    // Higher numbers are stored in f_506 with their type untouched.
                    if (u < 8)
                    {
                        Params.f_500_TipoUscite[u - 1] = (ushort)pOType.InpulsivaInChiuso;
                        Params.f_501_TempoImpulso[u - 1] = 2000;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_506[0] and always returns true.
            Params.f_506_NumUscitaOnRele[0] = 0;
            return true;
        }
        /// <summary>
        /// Stores u in f_507 after the clash checks, in which f_506 and f_508 are among the
        /// functions compared.
        /// </summary>
        public bool Remap_U_ReleOff(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_507_NumUscitaOffRele[0] = (ushort)u;
                    // The same rule applies as for f_506: outputs 1 to 7 get InpulsivaInChiuso
                    // with pulse time 2000, and higher numbers keep their type.
                    if (u < 8)
                    {
                        Params.f_500_TipoUscite[u - 1] = (ushort)pOType.InpulsivaInChiuso;
                        Params.f_501_TempoImpulso[u - 1] = 2000;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_507[0] and always returns true.
            Params.f_507_NumUscitaOffRele[0] = 0;
            return true;
        }
        /// <summary>
        /// Stores u in f_508 after the clash checks, in which f_507 and f_509 are among the
        /// functions compared.
        /// </summary>
        public bool Remap_U_BloccoSpontanee(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_508_NumUscitaBloccoSPont[0] = (ushort)u;
                    // For outputs 1 to 7, the output is set to BistabileAperta, and f_501 is not
                    // touched.
                    if (u < 8)
                    {
                        Params.f_500_TipoUscite[u - 1] = (ushort)pOType.BistabileAperta;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_508[0] and always returns true.
            Params.f_508_NumUscitaBloccoSPont[0] = 0;
            return true;
        }
        /// <summary>
        /// Stores u in f_509 after checks against f_503 to f_508, pocket-marked outputs and the
        /// f_208 output.
        /// </summary>
        public bool Remap_U_DisabilitaSensori(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    Params.f_509_NumUscitaDisabSensori[0] = (ushort)u;
                    // The bound here is u < 9, so output 8 also becomes BistabileAperta. The f_505
                    // to f_508 remaps stop at 7.
                    if (u < 9)
                    {
                        Params.f_500_TipoUscite[u - 1] = (ushort)pOType.BistabileAperta;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // u <= 0 clears f_509[0] and always returns true.
            Params.f_509_NumUscitaDisabSensori[0] = 0;
            return true;
        }
        /// <summary>
        /// Stores no output number. Instead it encodes the choice in f_208[0]: 1 for output 6 and 2
        /// for output 8. The other output remaps read that code to treat the output as taken. Only
        /// u = 6 or 8 reaches the clash checks, which cover f_503 to f_509 and the pocket mark. Its
        /// own current mode is not checked.
        /// </summary>
        public bool Remap_U_UscitaAbilitaRep(int u, out string Errore)
        {
            Errore = "";
            // Any other u, including 0, negative or out-of-range numbers, sets f_208[0] to 0 and
            // returns true. For example, u = 7 switches the function off rather than failing.
            if ((u == 6) || (u == 8))
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((u <= 8) && (Params.f_202_UscitePocket[u - 1] == 0xAA))
                    Errore = ERR_U_POCKET_RADIO;

                if (string.IsNullOrEmpty(Errore))
                {
                    // The chosen output becomes BistabileAperta. When moving from output 6 to 8 or
                    // back, the previously used output keeps the type it had.
                    Params.f_500_TipoUscite[u - 1] = (ushort)pOType.BistabileAperta;
                    if (u == 6)
                    {
                        Params.f_208_ModoAbilitaRep[0] = 1;
                    }
                    else
                    {
                        Params.f_208_ModoAbilitaRep[0] = 2;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Clearing leaves f_500 untouched for whichever output was used before.
            Params.f_208_ModoAbilitaRep[0] = 0;
            return true;
        }
        /// <summary>
        /// Marks output u, from 1 to 8, for the pocket function by writing 0xAA into f_202[u - 1],
        /// the mark the other output remaps test. Clash checks cover f_503 to f_509 and the f_208
        /// output. A success does not remove marks on other outputs, so repeated calls with
        /// different u leave several outputs marked.
        /// </summary>
        public bool Remap_U_UscitaPocket(int u, out string Errore)
        {
            Errore = "";
            if ((u >= 1) && (u <= 8))
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;

                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;

                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;

                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;

                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;

                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;

                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;

                else if ((Params.f_208_ModoAbilitaRep[0] == 1) && (u == 6))
                    Errore = ERR_U_ABILITA_REP;

                else if ((Params.f_208_ModoAbilitaRep[0] == 2) && (u == 8))
                    Errore = ERR_U_ABILITA_REP;

                if (string.IsNullOrEmpty(Errore))
                {
                    // A marked output becomes InpulsivaInChiuso with pulse time 30000.
                    Params.f_202_UscitePocket[u - 1] = 0xAA;
                    Params.f_500_TipoUscite[u - 1] = (ushort)pOType.InpulsivaInChiuso;
                    Params.f_501_TempoImpulso[u - 1] = 30000;
                    return true;
                }
                else
                {
                    // Unlike the other remaps, a clash here also changes state. The mark at u - 1
                    // is removed before the method returns false, so an output that was marked and
                    // now clashes ends up unmarked.
                    Params.f_202_UscitePocket[u - 1] = 0;
                    return false;
                }
            }

            // Zero, or a number that is no output, puts the pocket function on no output.
            Array.Clear(Params.f_202_UscitePocket, 0, Params.f_202_UscitePocket.Length);
            // The reset above clears all pocket marks, not just one entry, and always counts as
            // success.
            return true;
        }

        /// <summary>
        /// Builds CID from the fixed list. Each entry is split on ordinary spaces, the first piece
        /// is parsed as the integer key, and the whole entry is kept as the value. For example,
        /// "626 - Ora e data ERRATA" yields first piece "626" and becomes key 626 with the full
        /// text as its value.
        /// </summary>
        private void InitCID()
        {
            // Each entry must begin with its code followed by a space. A non-numeric first piece
            // makes int.Parse throw, and a repeated code makes Dictionary.Add throw
            // ArgumentException; either would abort the constructor.
            var Items = new string[] { "100 - Emergenza Medico",
                                       "101 - Emergenza Micro TX",
                                       "102 - Emergenza Guasto",
                                       "110 - Incendio",
                                       "111 - Incendio - Fumo",
                                       "112 - Incendio - Combustione",
                                       "113 - Incendio - Flusso",
                                       "114 - Incendio - Calore",
                                       "115 - Incendio - Fuoco",
                                       "116 - Incendio - Condotta",
                                       "117 - Incendio - Fiamma",
                                       "118 - Preallarme Incendio",
                                       "120 - Panico",
                                       "121 - Panico Estorsione",
                                       "122 - Panico  Silenzioso",
                                       "123 - Panico  Con sirena",
                                       "124 - Panico  Accesso Consentito",
                                       "125 - Panico  Accesso Negato",
                                       "130 - Furto",
                                       "131 - Furto  Perimetrale",
                                       "132 - Furto  Interno",
                                       "133 - Furto  24 Ore",
                                       "134 - Furto  Entrata/Uscita",
                                       "135 - Furto  Giorno/Notte",
                                       "136 - Furto  Porta Uscita",
                                       "137 - Manomissione Tamper",
                                       "138 - Preallarme Furto",
                                       "139 - Verificatore",
                                       "140 - Generale",
                                       "141 - Interruzione Polling",
                                       "142 - Corto Circuito Polling",
                                       "143 - Guasto Modulo Espansione",
                                       "144 - Tamper di Sensore",
                                       "145 - Tamper Modulo Espansione",
                                       "146 - Furto Silenzioso",
                                       "147 - Guasto Supervisione Sensore",
                                       "150 - 24 Hr. Non Panico",
                                       "151 - Rilevamento GAS",
                                       "152 - Refrigeratore",
                                       "153 - Perdita Calore",
                                       "154 - Perdita Acqua",
                                       "155 - Rottura Lamina",
                                       "156 - Guasto Zona Giorno",
                                       "157 - Livello GAS Basso",
                                       "158 - Alta Temperatura",
                                       "159 - Bassa Temperatura",
                                       "161 - Flusso d'Aria",
                                       "162 - CO2 Rilevato",
                                       "163 - Livello Serbatoio",
                                       "200 - Incendio",
                                       "201 - Superv.  Pressione Acqua",
                                       "202 - Superv.  CO2",
                                       "203 - Superv.  Valvola",
                                       "204 - Superv. Livello Acqua Basso",
                                       "205 - Superv. Attivazione Pompa",
                                       "206 - Superv. Guasto Pompa",
                                       "300 - Sistema",
                                       "301 - Rete Elettrica",
                                       "302 - Livello Batteria Basso",
                                       "303 - RAM Checksum Errata",
                                       "304 - ROM Checksum Errata",
                                       "305 - Reset di Sistema",
                                       "306 - Programmazione Cambiata",
                                       "307 - Auto Test",
                                       "308 - Caduta Sistema",
                                       "309 - Test Batteria Fallito",
                                       "310 - Guasto Terra Elettrica",
                                       "311 - Problemi su Batteria",
                                       "320 - Problemi Sirena/Relay",
                                       "321 - Campanello/Sirena 1",
                                       "322 - Campanello/Sirena 2",
                                       "323 - Allarme Relay",
                                       "324 - Guasto Relay",
                                       "325 - Inversione Relay",
                                       "326 - Circuito3",
                                       "327 - Circuito4",
                                       "330 - Periferico",
                                       "331 - Interruzione Polling Loop",
                                       "332 - Corto Circuito Polling Loop",
                                       "333 - Guasto Modulo Espansione",
                                       "334 - Guasto Ripetitore",
                                       "335 - Fine Carta Stampante",
                                       "336 - Stampante Locale",
                                       "337 - Espansione",
                                       "338 - Espansione",
                                       "339 - Espansione",
                                       "341 - Espansione",
                                       "342 - Espansione",
                                       "343 - Espansione",
                                       "344 - Jam RF",
                                       "350 - Jammer Detect",
                                       "351 - Problemi sulla LAN",
                                       "352 - Problemi con Modem Gsm",
                                       "353 - Trasmettitore Radio",
                                       "354 - Guasto nel Collegamento",
                                       "355 - Supervisione Radio",
                                       "356 - Polling Sistema Radio",
                                       "357 - Trasmettitore",
                                       "370 - Loop Protezione",
                                       "371 - Interruzione Loop Protezione",
                                       "372 - Corto Circuito Loop Protezione",
                                       "373 - Incendio",
                                       "374 - Errore Uscita Zona",
                                       "375 - Panico",
                                       "376 - Pulsante Guasto",
                                       "377 - Guasto Ciclico",
                                       "378 - Guasto Zone Incrociate",
                                       "380 - Guasto Sensore",
                                       "381 - Supervisione Sensori Radio",
                                       "382 - Supervisione Sensori RPM",
                                       "383 - Tamper Sensore",
                                       "384 - Batteria Sensore Radio",
                                       "385 - Sensibilità\u00A0 Alta",
                                       "386 - Sensibilità\u00A0 Bassa",
                                       "387 - Sensibilità\u00A0 Alta",
                                       "388 - Sensibilità\u00A0 Bassa",
                                       "389 - Autotest Sensore",
                                       "391 - Sensore",
                                       "392 - Componente",
                                       "393 - Manutenzione",
                                       "400 - Stato Impianto",
                                       "401 - Stato Impianto da Utente",
                                       "402 - Stato Impianto - Gruppo",
                                       "403 - Stato Impianto - Automatico",
                                       "404 - Stato Impianto - Ritardato",
                                       "405 - Stato Impianto - Posticipato",
                                       "406 - Stato Impianto - Annullato",
                                       "407 - Stato Impianto da Remoto",
                                       "408 - Stato Impianto - Veloce",
                                       "409 - Stato Impianto - Interruttore Chiave",
                                       "411 - Chiamata sollecitata",
                                       "412 - Remoto  Accesso Riuscito",
                                       "413 - Remoto  Accesso NON Riuscito",
                                       "414 - Remoto  Caduta Sistema",
                                       "415 - Blocco Combinatore da Remoto",
                                       "416 - Teleassistenza da Remoto",
                                       "421 - Accesso Negato",
                                       "422 - Accesso Ottenuto",
                                       "423 - Accesso Forzato",
                                       "424 - Accesso Negato",
                                       "425 - Accesso Ottenuto",
                                       "426 - Accesso Sostenuto",
                                       "427 - Accesso Guasto DSM",
                                       "428 - Accesso Guasto RTE",
                                       "429 - Ingresso di programmazione",
                                       "430 - Uscita di programmazione",
                                       "431 - Accesso Cambio Livello",
                                       "432 - Accesso Guasto relé",
                                       "433 - Accesso  RTE",
                                       "434 - Accesso  ACS",
                                       "441 - Parziale",
                                       "442 - Parziale da Chiave",
                                       "450 - Eccezione Fascia",
                                       "451 - Anticipato",
                                       "452 - Ritardato",
                                       "453 - Fallito",
                                       "454 - Fallito",
                                       "455 - Inserimento automatico fallito",
                                       "456 - Parziale",
                                       "457 - Errore Uscita utente",
                                       "458 - Utente presente",
                                       "459 - Recente",
                                       "461 - Accesso Codice errato",
                                       "462 - Accesso Codice valido",
                                       "463 - Reinserimento dopo Allarme",
                                       "464 - Ora Autoinserimento",
                                       "465 - Allarme Panico",
                                       "466 - On/Off dai Locali",
                                       "500 - Test",
                                       "501 - ACCESSI - Disabilitazione",
                                       "520 - Disabilit.  Suoneria/Relay",
                                       "521 - Disabilit.  Campanello/Sirena 1",
                                       "522 - Disabilit.  Campanello/Sirena 2",
                                       "523 - Disabilit.  Relay di Allarme",
                                       "524 - Disabilit.  Relay di Guasto",
                                       "525 - Disabilit.  Relay Inversione",
                                       "526 - Disabilit.  Circuito 3",
                                       "527 - Disabilit.  Circuito 4",
                                       "531 - Modulo",
                                       "532 - Modulo",
                                       "551 - Disabilit. Combinatore",
                                       "552 - Disabilit. Trasmettitore Radio",
                                       "553 - Disabilit. Teleassistenza",
                                       "570 - Esclusione Bypass Zona",
                                       "571 - Incendio",
                                       "572 - Esclusione Bypass Zona 24Ore",
                                       "573 - Esclusione Bypass Panico",
                                       "574 - Esclusione Gruppo di zone",
                                       "575 - Esclusione Da cicli di Allarme",
                                       "576 - Deviazione Varco di Accesso",
                                       "577 - Esclusione Varco di Accesso",
                                       "601 - TEST Manuale",
                                       "602 - TEST Periodico",
                                       "603 - TEST Radio Periodico",
                                       "604 - Incendio",
                                       "605 - Report",
                                       "606 - Ascolto Attivo",
                                       "607 - Walk Test",
                                       "608 - Guasto sistema",
                                       "609 - Video Attivo",
                                       "611 - Punto testato OK",
                                       "612 - Punto Non testato",
                                       "613 - Zona Panico Testata",
                                       "614 - Incendio",
                                       "615 - Zona Panico Testata",
                                       "616 - Richiesta Manutenzione",
                                       "621 - Log eventi RESET",
                                       "622 - Log eventi pieno al 50%",
                                       "623 - Log eventi pieno al 90%",
                                       "624 - Log eventi PIENO - OVERFL.",
                                       "625 - Ora e data RESETTATE",
                                       "626 - Ora e data ERRATA",
                                       "627 - Ingresso in Programmazione",
                                       "628 - Uscita di Programmazione",
                                       "629 - 32 ore marcatore di evento",
                                       "630 - Cambio Prog.Fasce Orarie",
                                       "631 - Cambio Prog.Eccezioni Telef.",
                                       "632 - Cambio Prog.Accessi",
                                       "641 - Richiesta Assistenza Anziano",
                                       "642 - Chiave Supervisione",
                                       "651 - Riservato usi futuri",
                                       "652 - Riservato usi futuri",
                                       "653 - Riservato usi futuri",
                                       "654 - Inattività\u00A0 del sistema",
                                       "990 - Report credito",
                                       "991 - Richiesta Service",
                                       "992 - Reset Gsm/Gprs",
                                       "993 - Modem Gsm/Gprs In Linea" };

            // A fresh dictionary replaces any earlier CID before the entries are added.
            CID = new Dictionary<int, string>();
            foreach (var ev in Items)
            {
                var item = ev.Split(' ');
                // The key comes from the parsed code, and the value keeps the code prefix, so
                // callers showing the value get "code - description" as written.
                CID.Add(int.Parse(item[0]), ev);
            }
        }
    }
}
