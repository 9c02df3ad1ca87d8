/*
 * Holds a set of numbered parameters as fixed-length arrays of bytes, 16-bit and 32-bit unsigned
 * values, and exposes each one through a property that most often carries a Category attribute for
 * grouping in a property grid. ToByteArray turns the whole set into one flat little-endian byte
 * image by calling an AddValues overload for each array in the order of the numeric field
 * prefixes, then pads the image with zero bytes to the next multiple of 2048. FromByteArray walks
 * the same order with the GetValues overloads, each returning the advanced read position, and
 * fills a fresh instance. Writer and reader agree only while field order and array lengths stay
 * the same, because the image records no sizes or offsets. InitDefaults overwrites selected values
 * in place, and two ASCII helpers move text into and out of byte arrays such as the 16-byte one at
 * the front of the image.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which captures the private array fields
    /// below; that mechanism is separate from the hand-built image of ToByteArray, whose layout
    /// comes only from call order and array lengths.
    /// </summary>
    [Serializable]
    public class MyParams
    {
        #region informazioni private

        /// <summary>
        /// The length given to each array here is the number of elements the byte image carries for
        /// that field: 16 raw bytes for this one, 2 bytes per ushort element and 4 per uint
        /// element. With every default length the fields add up to a 688-byte payload, which
        /// ToByteArray pads to 2048.
        /// </summary>
        private byte[] _f_000_WifiPassword = new byte[16];
        private ushort[] _f_001_CodicePeriferica = new ushort[1];
        private ushort[] _f_002_Protocollo = new ushort[1];
        /// <summary>
        /// Two elements, so this field takes 4 bytes in the image, element 0 first; the same
        /// element-by-element order holds for every field with more than one element.
        /// </summary>
        private ushort[] _f_003_SyncMyProto = new ushort[2];
        private ushort[] _f_004_EtxMyProto = new ushort[1];
        private ushort[] _f_005_SyncSindata = new ushort[2];
        private ushort[] _f_006_CodiceRetePrincipale = new ushort[1];
        private ushort[] _f_007_CodiceReteSecondario = new ushort[1];
        private ushort[] _f_008_IndiceCanaleEos = new ushort[1];
        private ushort[] _f_009_TipoCollegamento = new ushort[2];
        private ushort[] _f_010_CanaleDiRiserva = new ushort[1];

        /// <summary>
        /// This group is eleven single-element ushort arrays, 2 bytes apiece, 22 bytes in all.
        /// </summary>
        private ushort[] _f_100_TempoAttesaTerzoScambio = new ushort[1];
        private ushort[] _f_101_AttivaSubito = new ushort[1];
        private ushort[] _f_102_SpontaneaDueScambi = new ushort[1];
        private ushort[] _f_103_TempoSopravvivenza = new ushort[1];
        private ushort[] _f_104_RetryGlobali = new ushort[1];
        private ushort[] _f_105_RetryPerCanale = new ushort[1];
        private ushort[] _f_106_SpontaneaStartUp = new ushort[1];
        private ushort[] _f_107_SpontaneaBatteria = new ushort[1];
        private ushort[] _f_108_SpontaneaRete = new ushort[1];
        private ushort[] _f_109_AccumulaStatiInRetry = new ushort[1];
        private ushort[] _f_110_ModoPolling = new ushort[1];

        /// <summary>
        /// Eight elements each, so each of these three arrays takes 16 bytes in the image.
        /// </summary>
        private ushort[] _f_200_CodiciPocket = new ushort[8];
        private ushort[] _f_201_IngressiPocket = new ushort[8];
        private ushort[] _f_202_UscitePocket = new ushort[8];
        private ushort[] _f_203_RepMono = new ushort[1];
        private ushort[] _f_204_CodiceRepMonoBase = new ushort[1];
        private ushort[] _f_205_CodiceRepMonoCripto = new ushort[1];
        private ushort[] _f_206_TempoAttesaRepMono = new ushort[1];
        private ushort[] _f_207_RepBidi = new ushort[1];
        private ushort[] _f_208_ModoAbilitaRep = new ushort[1];
        private ushort[] _f_209_TipoRepBidi = new ushort[1];
        private ushort[] _f_210_BrepMisto = new ushort[1];
        /// <summary>
        /// Four-element pair, 8 bytes each; the two-element pair below takes 4 bytes each.
        /// </summary>
        private ushort[] _f_211_FasciaRepFrom = new ushort[4];
        private ushort[] _f_212_FasciaRepTo = new ushort[4];
        private ushort[] _f_213_FasciaRepMistoFrom = new ushort[2];
        private ushort[] _f_214_FasciaRepMistoTo = new ushort[2];
        private ushort[] _f_215_MinCodeMonoUPR = new ushort[1];
        private ushort[] _f_216_MaxCodeMonoUPR = new ushort[1];
        private ushort[] _f_217_TempoWaitCentrifugo = new ushort[1];
        private ushort[] _f_218_TipoRepMono = new ushort[1];

        /// <summary>
        /// Every array in this group has four elements; the ushort ones take 8 bytes each and the
        /// two uint ones 16.
        /// </summary>
        private ushort[] _f_300_BandaRF = new ushort[4];
        /// <summary>
        /// A uint element is written as four bytes, least significant first, so 0x01020304 appears
        /// in the image as 04 03 02 01.
        /// </summary>
        private uint[] _f_301_FrequenzaTx = new uint[4];
        private uint[] _f_302_FrequenzaRx = new uint[4];
        private ushort[] _f_303_Tono = new ushort[4];
        private ushort[] _f_304_TempoApriPonte = new ushort[4];
        private ushort[] _f_305_PotenzaTx = new ushort[4];
        private ushort[] _f_306_TimeWaitFree = new ushort[4];
        private ushort[] _f_307_RiduzioneTempo = new ushort[4];
        private ushort[] _f_308_TempoCoda = new ushort[4];
        private ushort[] _f_309_BusyTx = new ushort[4];

        /// <summary>
        /// InitDefaults indexes elements 0 to 7 of this array and of the five after it, so each of
        /// them needs at least eight elements.
        /// </summary>
        private ushort[] _f_400_TipoIngressi = new ushort[8];
        private ushort[] _f_401_ModoIngressi = new ushort[8];
        /// <summary>
        /// Neither direction pads before uint data: this array starts at offset 288 and f_501 at
        /// 414, which is not a multiple of 4, and both are moved byte by byte, so the offset makes
        /// no difference.
        /// </summary>
        private uint[] _f_402_FiltroOn = new uint[8];
        private uint[] _f_403_FiltroOff = new uint[8];
        private ushort[] _f_404_StatoAllarme = new ushort[8];
        private ushort[] _f_405_Bilanciato = new ushort[8];
        /// <summary>
        /// Seven single ushorts close this group, 14 bytes in all.
        /// </summary>
        private ushort[] _f_406_IngressoImpianto = new ushort[1];
        private ushort[] _f_407_IngressoPanico = new ushort[1];
        private ushort[] _f_408_IngressoTamper = new ushort[1];
        private ushort[] _f_409_IngressoTamperSensori = new ushort[1];
        private ushort[] _f_410_IngressoAnomalieSensori = new ushort[1];
        private ushort[] _f_411_NumeroAutoescludi = new ushort[1];
        private ushort[] _f_412_NumeroAutoescludiAnomalie = new ushort[1];

        /// <summary>
        /// Eight-element arrays, like the input group; InitDefaults writes elements 0 to 7 of this
        /// one and of the two that follow.
        /// </summary>
        private ushort[] _f_500_TipoUscite = new ushort[8];
        private uint[] _f_501_TempoImpulso = new uint[8];
        private ushort[] _f_502_StatoRiposo = new ushort[8];
        private ushort[] _f_503_NumUscitaAttivaImpianto = new ushort[1];
        private ushort[] _f_504_UscitaFisicaImpianto = new ushort[1];
        private ushort[] _f_505_NumUscitaOnOffRele = new ushort[1];
        private ushort[] _f_506_NumUscitaOnRele = new ushort[1];
        private ushort[] _f_507_NumUscitaOffRele = new ushort[1];
        private ushort[] _f_508_NumUscitaBloccoSPont = new ushort[1];
        private ushort[] _f_509_NumUscitaDisabSensori = new ushort[1];
        private ushort[] _f_510_AttivaUscitaAnt = new ushort[1];

        /// <summary>
        /// The four 16-element arrays in this group take 32 bytes each, 128 of the group's 164
        /// bytes.
        /// </summary>
        private ushort[] _f_600_Centralina = new ushort[1];
        private ushort[] _f_601_ModoEnable = new ushort[1];
        private ushort[] _f_602_CodiceSensore = new ushort[16];
        private ushort[] _f_603_TipoSensore = new ushort[16];
        private ushort[] _f_604_TempoSupervisioneSensori = new ushort[1];
        private ushort[] _f_605_TempoRipristinoAllarme = new ushort[1];
        private ushort[] _f_606_TempoRispristinoTamper = new ushort[1];
        private ushort[] _f_607_CicliSirena = new ushort[1];
        private ushort[] _f_608_TempoSuono = new ushort[1];
        private ushort[] _f_609_TempoPausa = new ushort[1];
        private ushort[] _f_610_TempoIngresso = new ushort[1];
        private ushort[] _f_611_TempoUscita = new ushort[1];
        private ushort[] _f_612_BeepInserito = new ushort[1];
        private ushort[] _f_613_BeepDisinserito = new ushort[1];
        private ushort[] _f_614_RitardoSirena = new ushort[1];
        private ushort[] _f_615_BuzzerPerMioMsg = new ushort[1];
        private ushort[] _f_616_BuzzerPerNoAntenna = new ushort[1];
        private ushort[] _f_617_BuzzerPermanente = new ushort[1];
        private ushort[] _f_618_ModoBuzzer = new ushort[1];
        private ushort[] _f_619_ModoSensore = new ushort[16];
        private ushort[] _f_620_ZonaSensore = new ushort[16];
        private ushort[] _f_621_TempoResetCicliSirena = new ushort[1];

        /// <summary>
        /// This last group mixes ushort and uint singles; f_711 is its only array with two
        /// elements.
        /// </summary>
        private ushort[] _f_700_FiltroScomparsaRete = new ushort[1];
        private ushort[] _f_701_FiltroRipristinoRete = new ushort[1];
        /// <summary>
        /// The uint singles here and at f_707 take 4 bytes each, against 2 for the ushort ones
        /// around them.
        /// </summary>
        private uint[] _f_702_BatteriaScarica = new uint[1];
        private uint[] _f_703_BatteriaMorta = new uint[1];
        private uint[] _f_704_IsteresiRipristino = new uint[1];
        private ushort[] _f_705_DurataCaricoFitttizio = new ushort[1];
        private ushort[] _f_706_FattoreDiCalibrazione = new ushort[1];
        private uint[] _f_707_FrequenzaTest = new uint[1];
        private ushort[] _f_708_TempoResetPeriodico = new ushort[1];
        private ushort[] _f_709_FrequenzaImpulsiRicarica = new ushort[1];
        private ushort[] _f_710_DutyCycleRicarica = new ushort[1];
        private ushort[] _f_711_TipoFiltroRadioRx = new ushort[2];
        /// <summary>
        /// InitDefaults reads both squelch values and keeps each only when it lies in 90 to 127
        /// inclusive, otherwise storing 104.
        /// </summary>
        private ushort[] _f_712_SquelchVhf = new ushort[1];
        private ushort[] _f_713_SquelchUhf = new ushort[1];
        private ushort[] _f_714_IngressoMancanzaRete = new ushort[1];
        private ushort[] _f_715_IngressoBatteriaScarica = new ushort[1];
        private ushort[] _f_716_SopravvivenzaRisincronizzata = new ushort[1];
        private ushort[] _f_717_IngressoSopravvivenza = new ushort[1];

        #endregion

        #region informazioni pubbliche

        /// <summary>
        /// Has no Category attribute, unlike the other properties, so a property grid lists it in
        /// its default group; StringToBytes and BytesToString are the helpers that put text into
        /// and out of an array of this shape.
        /// </summary>
        public byte[] f_000_WifiPassword
        {
            // Setters store the given reference without a length or null check; a different length
            // changes how many bytes ToByteArray writes for this field and moves every later
            // field, while FromByteArray still reads the default length.
            set { this._f_000_WifiPassword = value; }
            // Getters hand out the stored array itself, so writing an element through the property
            // changes this object; FromByteArray and InitDefaults rely on that to fill fields in
            // place.
            get { return this._f_000_WifiPassword; }
        }

        /// <summary>
        /// The Category text only decides grouping in a property grid, which sorts groups by name,
        /// hence the number prefix; byte order in the image comes from ToByteArray's call sequence,
        /// not from these attributes.
        /// </summary>
        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_001_CodicePeriferica
        {
            set { this._f_001_CodicePeriferica = value; }
            get { return this._f_001_CodicePeriferica; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_002_Protocollo
        {
            set { this._f_002_Protocollo = value; }
            get { return this._f_002_Protocollo; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_003_SyncMyProto
        {
            set { this._f_003_SyncMyProto = value; }
            get { return this._f_003_SyncMyProto; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_004_EtxMyProto
        {
            set { this._f_004_EtxMyProto = value; }
            get { return this._f_004_EtxMyProto; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_005_SyncSindata
        {
            set { this._f_005_SyncSindata = value; }
            get { return this._f_005_SyncSindata; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_006_CodiceRetePrincipale
        {
            set { this._f_006_CodiceRetePrincipale = value; }
            get { return this._f_006_CodiceRetePrincipale; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_007_CodiceReteSecondario
        {
            set { this._f_007_CodiceReteSecondario = value; }
            get { return this._f_007_CodiceReteSecondario; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_008_IndiceCanaleEos
        {
            set { this._f_008_IndiceCanaleEos = value; }
            get { return this._f_008_IndiceCanaleEos; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_009_TipoCollegamento
        {
            set { this._f_009_TipoCollegamento = value; }
            get { return this._f_009_TipoCollegamento; }
        }

        [Category("0 - COLLEGAMENTO")]
        public ushort[] f_010_CanaleDiRiserva
        {
            set { this._f_010_CanaleDiRiserva = value; }
            get { return this._f_010_CanaleDiRiserva; }
        }

        /// <summary>
        /// Grouping here is independent of layout: all eleven session fields are still written
        /// between the connection fields and the 2xx fields.
        /// </summary>
        [Category("1 - SESSIONI")]
        public ushort[] f_100_TempoAttesaTerzoScambio
        {
            set { this._f_100_TempoAttesaTerzoScambio = value; }
            get { return this._f_100_TempoAttesaTerzoScambio; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_101_AttivaSubito
        {
            set { this._f_101_AttivaSubito = value; }
            get { return this._f_101_AttivaSubito; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_102_SpontaneaDueScambi
        {
            set { this._f_102_SpontaneaDueScambi = value; }
            get { return this._f_102_SpontaneaDueScambi; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_103_TempoSopravvivenza
        {
            set { this._f_103_TempoSopravvivenza = value; }
            get { return this._f_103_TempoSopravvivenza; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_104_RetryGlobali
        {
            set { this._f_104_RetryGlobali = value; }
            get { return this._f_104_RetryGlobali; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_105_RetryPerCanale
        {
            set { this._f_105_RetryPerCanale = value; }
            get { return this._f_105_RetryPerCanale; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_106_SpontaneaStartUp
        {
            set { this._f_106_SpontaneaStartUp = value; }
            get { return this._f_106_SpontaneaStartUp; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_107_SpontaneaBatteria
        {
            set { this._f_107_SpontaneaBatteria = value; }
            get { return this._f_107_SpontaneaBatteria; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_108_SpontaneaRete
        {
            set { this._f_108_SpontaneaRete = value; }
            get { return this._f_108_SpontaneaRete; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_109_AccumulaStatiInRetry
        {
            set { this._f_109_AccumulaStatiInRetry = value; }
            get { return this._f_109_AccumulaStatiInRetry; }
        }

        [Category("1 - SESSIONI")]
        public ushort[] f_110_ModoPolling
        {
            set { this._f_110_ModoPolling = value; }
            get { return this._f_110_ModoPolling; }
        }

        /// <summary>
        /// The 2xx properties share one category; their serialized order follows the numeric
        /// prefix, 200 through 218.
        /// </summary>
        [Category("2 - FUNZIONI REP")]
        public ushort[] f_200_CodiciPocket
        {
            set { this._f_200_CodiciPocket = value; }
            // Element i of an eight-element ushort array occupies bytes start + 2 × i of its slot;
            // FromByteArray restores the elements in the same index order.
            get { return this._f_200_CodiciPocket; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_201_IngressiPocket
        {
            set { this._f_201_IngressiPocket = value; }
            get { return this._f_201_IngressiPocket; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_202_UscitePocket
        {
            set { this._f_202_UscitePocket = value; }
            get { return this._f_202_UscitePocket; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_203_RepMono
        {
            set { this._f_203_RepMono = value; }
            get { return this._f_203_RepMono; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_204_CodiceRepMonoBase
        {
            set { this._f_204_CodiceRepMonoBase = value; }
            get { return this._f_204_CodiceRepMonoBase; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_205_CodiceRepMonoCripto
        {
            set { this._f_205_CodiceRepMonoCripto = value; }
            get { return this._f_205_CodiceRepMonoCripto; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_206_TempoAttesaRepMono
        {
            set { this._f_206_TempoAttesaRepMono = value; }
            get { return this._f_206_TempoAttesaRepMono; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_207_RepBidi
        {
            set { this._f_207_RepBidi = value; }
            get { return this._f_207_RepBidi; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_208_ModoAbilitaRep
        {
            set { this._f_208_ModoAbilitaRep = value; }
            get { return this._f_208_ModoAbilitaRep; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_209_TipoRepBidi
        {
            set { this._f_209_TipoRepBidi = value; }
            get { return this._f_209_TipoRepBidi; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_210_BrepMisto
        {
            set { this._f_210_BrepMisto = value; }
            get { return this._f_210_BrepMisto; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_211_FasciaRepFrom
        {
            set { this._f_211_FasciaRepFrom = value; }
            get { return this._f_211_FasciaRepFrom; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_212_FasciaRepTo
        {
            set { this._f_212_FasciaRepTo = value; }
            get { return this._f_212_FasciaRepTo; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_213_FasciaRepMistoFrom
        {
            set { this._f_213_FasciaRepMistoFrom = value; }
            get { return this._f_213_FasciaRepMistoFrom; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_214_FasciaRepMistoTo
        {
            set { this._f_214_FasciaRepMistoTo = value; }
            get { return this._f_214_FasciaRepMistoTo; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_215_MinCodeMonoUPR
        {
            set { this._f_215_MinCodeMonoUPR = value; }
            get { return this._f_215_MinCodeMonoUPR; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_216_MaxCodeMonoUPR
        {
            set { this._f_216_MaxCodeMonoUPR = value; }
            get { return this._f_216_MaxCodeMonoUPR; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_217_TempoWaitCentrifugo
        {
            set { this._f_217_TempoWaitCentrifugo = value; }
            get { return this._f_217_TempoWaitCentrifugo; }
        }

        [Category("2 - FUNZIONI REP")]
        public ushort[] f_218_TipoRepMono
        {
            set { this._f_218_TipoRepMono = value; }
            get { return this._f_218_TipoRepMono; }
        }

        /// <summary>
        /// Radio category; besides 300 to 309 it also collects 711 to 717 further down, which are
        /// serialized in the 7xx group.
        /// </summary>
        [Category("3 - RADIO")]
        public ushort[] f_300_BandaRF
        {
            set { this._f_300_BandaRF = value; }
            get { return this._f_300_BandaRF; }
        }

        [Category("3 - RADIO")]
        public uint[] f_301_FrequenzaTx
        {
            // Replacing this array with one of a different length changes the image size by 4
            // bytes per element added or removed, because each element is a uint.
            set { this._f_301_FrequenzaTx = value; }
            get { return this._f_301_FrequenzaTx; }
        }

        [Category("3 - RADIO")]
        public uint[] f_302_FrequenzaRx
        {
            set { this._f_302_FrequenzaRx = value; }
            get { return this._f_302_FrequenzaRx; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_303_Tono
        {
            set { this._f_303_Tono = value; }
            get { return this._f_303_Tono; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_304_TempoApriPonte
        {
            set { this._f_304_TempoApriPonte = value; }
            get { return this._f_304_TempoApriPonte; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_305_PotenzaTx
        {
            set { this._f_305_PotenzaTx = value; }
            get { return this._f_305_PotenzaTx; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_306_TimeWaitFree
        {
            set { this._f_306_TimeWaitFree = value; }
            get { return this._f_306_TimeWaitFree; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_307_RiduzioneTempo
        {
            set { this._f_307_RiduzioneTempo = value; }
            get { return this._f_307_RiduzioneTempo; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_308_TempoCoda
        {
            set { this._f_308_TempoCoda = value; }
            get { return this._f_308_TempoCoda; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_309_BusyTx
        {
            set { this._f_309_BusyTx = value; }
            get { return this._f_309_BusyTx; }
        }

        /// <summary>
        /// Input category; the first six arrays here are the ones InitDefaults fills element by
        /// element.
        /// </summary>
        [Category("4 - INGRESSI")]
        public ushort[] f_400_TipoIngressi
        {
            set { this._f_400_TipoIngressi = value; }
            get { return this._f_400_TipoIngressi; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_401_ModoIngressi
        {
            set { this._f_401_ModoIngressi = value; }
            get { return this._f_401_ModoIngressi; }
        }

        [Category("4 - INGRESSI")]
        public uint[] f_402_FiltroOn
        {
            // Set by InitDefaults to 200 on all eight elements, the same value as the off filter
            // below.
            set { this._f_402_FiltroOn = value; }
            get { return this._f_402_FiltroOn; }
        }

        [Category("4 - INGRESSI")]
        public uint[] f_403_FiltroOff
        {
            set { this._f_403_FiltroOff = value; }
            get { return this._f_403_FiltroOff; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_404_StatoAllarme
        {
            set { this._f_404_StatoAllarme = value; }
            get { return this._f_404_StatoAllarme; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_405_Bilanciato
        {
            set { this._f_405_Bilanciato = value; }
            get { return this._f_405_Bilanciato; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_406_IngressoImpianto
        {
            set { this._f_406_IngressoImpianto = value; }
            get { return this._f_406_IngressoImpianto; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_407_IngressoPanico
        {
            set { this._f_407_IngressoPanico = value; }
            get { return this._f_407_IngressoPanico; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_408_IngressoTamper
        {
            set { this._f_408_IngressoTamper = value; }
            get { return this._f_408_IngressoTamper; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_409_IngressoTamperSensori
        {
            set { this._f_409_IngressoTamperSensori = value; }
            get { return this._f_409_IngressoTamperSensori; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_410_IngressoAnomalieSensori
        {
            set { this._f_410_IngressoAnomalieSensori = value; }
            get { return this._f_410_IngressoAnomalieSensori; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_411_NumeroAutoescludi
        {
            set { this._f_411_NumeroAutoescludi = value; }
            get { return this._f_411_NumeroAutoescludi; }
        }

        [Category("4 - INGRESSI")]
        public ushort[] f_412_NumeroAutoescludiAnomalie
        {
            set { this._f_412_NumeroAutoescludiAnomalie = value; }
            get { return this._f_412_NumeroAutoescludiAnomalie; }
        }

        /// <summary>
        /// Output category, serialized right after the input fields.
        /// </summary>
        [Category("5 - USCITE")]
        public ushort[] f_500_TipoUscite
        {
            set { this._f_500_TipoUscite = value; }
            get { return this._f_500_TipoUscite; }
        }

        [Category("5 - USCITE")]
        public uint[] f_501_TempoImpulso
        {
            // The only uint array in the output group, 32 bytes with default length.
            set { this._f_501_TempoImpulso = value; }
            get { return this._f_501_TempoImpulso; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_502_StatoRiposo
        {
            set { this._f_502_StatoRiposo = value; }
            get { return this._f_502_StatoRiposo; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_503_NumUscitaAttivaImpianto
        {
            set { this._f_503_NumUscitaAttivaImpianto = value; }
            get { return this._f_503_NumUscitaAttivaImpianto; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_504_UscitaFisicaImpianto
        {
            set { this._f_504_UscitaFisicaImpianto = value; }
            get { return this._f_504_UscitaFisicaImpianto; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_505_NumUscitaOnOffRele
        {
            set { this._f_505_NumUscitaOnOffRele = value; }
            get { return this._f_505_NumUscitaOnOffRele; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_506_NumUscitaOnRele
        {
            set { this._f_506_NumUscitaOnRele = value; }
            get { return this._f_506_NumUscitaOnRele; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_507_NumUscitaOffRele
        {
            set { this._f_507_NumUscitaOffRele = value; }
            get { return this._f_507_NumUscitaOffRele; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_508_NumUscitaBloccoSPont
        {
            set { this._f_508_NumUscitaBloccoSPont = value; }
            get { return this._f_508_NumUscitaBloccoSPont; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_509_NumUscitaDisabSensori
        {
            set { this._f_509_NumUscitaDisabSensori = value; }
            get { return this._f_509_NumUscitaDisabSensori; }
        }

        [Category("5 - USCITE")]
        public ushort[] f_510_AttivaUscitaAnt
        {
            set { this._f_510_AttivaUscitaAnt = value; }
            get { return this._f_510_AttivaUscitaAnt; }
        }

        /// <summary>
        /// Panel category, the largest group in the image at 164 bytes.
        /// </summary>
        [Category("6 - CENTRALINA")]
        public ushort[] f_600_Centralina
        {
            set { this._f_600_Centralina = value; }
            get { return this._f_600_Centralina; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_601_ModoEnable
        {
            set { this._f_601_ModoEnable = value; }
            get { return this._f_601_ModoEnable; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_602_CodiceSensore
        {
            // Sixteen elements, 32 bytes in the image, as for the type, mode and zone arrays of
            // this group.
            set { this._f_602_CodiceSensore = value; }
            get { return this._f_602_CodiceSensore; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_603_TipoSensore
        {
            set { this._f_603_TipoSensore = value; }
            get { return this._f_603_TipoSensore; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_604_TempoSupervisioneSensori
        {
            set { this._f_604_TempoSupervisioneSensori = value; }
            get { return this._f_604_TempoSupervisioneSensori; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_605_TempoRipristinoAllarme
        {
            set { this._f_605_TempoRipristinoAllarme = value; }
            get { return this._f_605_TempoRipristinoAllarme; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_606_TempoRispristinoTamper
        {
            set { this._f_606_TempoRispristinoTamper = value; }
            get { return this._f_606_TempoRispristinoTamper; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_607_CicliSirena
        {
            set { this._f_607_CicliSirena = value; }
            get { return this._f_607_CicliSirena; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_608_TempoSuono
        {
            set { this._f_608_TempoSuono = value; }
            get { return this._f_608_TempoSuono; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_609_TempoPausa
        {
            set { this._f_609_TempoPausa = value; }
            get { return this._f_609_TempoPausa; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_610_TempoIngresso
        {
            set { this._f_610_TempoIngresso = value; }
            get { return this._f_610_TempoIngresso; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_611_TempoUscita
        {
            set { this._f_611_TempoUscita = value; }
            get { return this._f_611_TempoUscita; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_612_BeepInserito
        {
            set { this._f_612_BeepInserito = value; }
            get { return this._f_612_BeepInserito; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_613_BeepDisinserito
        {
            set { this._f_613_BeepDisinserito = value; }
            get { return this._f_613_BeepDisinserito; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_614_RitardoSirena
        {
            set { this._f_614_RitardoSirena = value; }
            get { return this._f_614_RitardoSirena; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_615_BuzzerPerMioMsg
        {
            set { this._f_615_BuzzerPerMioMsg = value; }
            get { return this._f_615_BuzzerPerMioMsg; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_616_BuzzerPerNoAntenna
        {
            set { this._f_616_BuzzerPerNoAntenna = value; }
            get { return this._f_616_BuzzerPerNoAntenna; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_617_BuzzerPermanente
        {
            set { this._f_617_BuzzerPermanente = value; }
            get { return this._f_617_BuzzerPermanente; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_618_ModoBuzzer
        {
            set { this._f_618_ModoBuzzer = value; }
            get { return this._f_618_ModoBuzzer; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_619_ModoSensore
        {
            set { this._f_619_ModoSensore = value; }
            get { return this._f_619_ModoSensore; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_620_ZonaSensore
        {
            set { this._f_620_ZonaSensore = value; }
            get { return this._f_620_ZonaSensore; }
        }

        [Category("6 - CENTRALINA")]
        public ushort[] f_621_TempoResetCicliSirena
        {
            set { this._f_621_TempoResetCicliSirena = value; }
            get { return this._f_621_TempoResetCicliSirena; }
        }

        /// <summary>
        /// Only 700 to 710 carry this category; the higher 7xx properties below are tagged as
        /// radio.
        /// </summary>
        [Category("7 - VARIE")]
        public ushort[] f_700_FiltroScomparsaRete
        {
            set { this._f_700_FiltroScomparsaRete = value; }
            get { return this._f_700_FiltroScomparsaRete; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_701_FiltroRipristinoRete
        {
            set { this._f_701_FiltroRipristinoRete = value; }
            get { return this._f_701_FiltroRipristinoRete; }
        }

        [Category("7 - VARIE")]
        public uint[] f_702_BatteriaScarica
        {
            set { this._f_702_BatteriaScarica = value; }
            get { return this._f_702_BatteriaScarica; }
        }

        [Category("7 - VARIE")]
        public uint[] f_703_BatteriaMorta
        {
            set { this._f_703_BatteriaMorta = value; }
            get { return this._f_703_BatteriaMorta; }
        }

        [Category("7 - VARIE")]
        public uint[] f_704_IsteresiRipristino
        {
            set { this._f_704_IsteresiRipristino = value; }
            get { return this._f_704_IsteresiRipristino; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_705_DurataCaricoFitttizio
        {
            set { this._f_705_DurataCaricoFitttizio = value; }
            get { return this._f_705_DurataCaricoFitttizio; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_706_FattoreDiCalibrazione
        {
            set { this._f_706_FattoreDiCalibrazione = value; }
            get { return this._f_706_FattoreDiCalibrazione; }
        }

        [Category("7 - VARIE")]
        public uint[] f_707_FrequenzaTest
        {
            set { this._f_707_FrequenzaTest = value; }
            get { return this._f_707_FrequenzaTest; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_708_TempoResetPeriodico
        {
            set { this._f_708_TempoResetPeriodico = value; }
            get { return this._f_708_TempoResetPeriodico; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_709_FrequenzaImpulsiRicarica
        {
            set { this._f_709_FrequenzaImpulsiRicarica = value; }
            get { return this._f_709_FrequenzaImpulsiRicarica; }
        }

        [Category("7 - VARIE")]
        public ushort[] f_710_DutyCycleRicarica
        {
            set { this._f_710_DutyCycleRicarica = value; }
            get { return this._f_710_DutyCycleRicarica; }
        }

        /// <summary>
        /// Despite the radio category, this and the following properties are serialized after
        /// f_710, starting at offset 672.
        /// </summary>
        [Category("3 - RADIO")]
        public ushort[] f_711_TipoFiltroRadioRx
        {
            set { this._f_711_TipoFiltroRadioRx = value; }
            get { return this._f_711_TipoFiltroRadioRx; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_712_SquelchVhf
        {
            set { this._f_712_SquelchVhf = value; }
            get { return this._f_712_SquelchVhf; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_713_SquelchUhf
        {
            set { this._f_713_SquelchUhf = value; }
            get { return this._f_713_SquelchUhf; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_714_IngressoMancanzaRete
        {
            set { this._f_714_IngressoMancanzaRete = value; }
            get { return this._f_714_IngressoMancanzaRete; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_715_IngressoBatteriaScarica
        {
            set { this._f_715_IngressoBatteriaScarica = value; }
            get { return this._f_715_IngressoBatteriaScarica; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_716_SopravvivenzaRisincronizzata
        {
            set { this._f_716_SopravvivenzaRisincronizzata = value; }
            get { return this._f_716_SopravvivenzaRisincronizzata; }
        }

        [Category("3 - RADIO")]
        public ushort[] f_717_IngressoSopravvivenza
        {
            set { this._f_717_IngressoSopravvivenza = value; }
            get { return this._f_717_IngressoSopravvivenza; }
        }


        #endregion

        /// <summary>
        /// Writes starting values into the arrays this instance already holds rather than
        /// allocating new ones, so only the fields named below change and every other field keeps
        /// its value; on a fresh instance those others are still zero. The loops index 0 to 7, so
        /// an input or output array shorter than eight elements throws IndexOutOfRangeException
        /// partway, leaving earlier assignments in place.
        /// </summary>
        public void InitDefaults()
        {
            // All eight inputs get identical values; the constants are written as they stand.
            for(int i=0; i < 8; i++)
            {
                this.f_400_TipoIngressi[i] = 1;
                this.f_401_ModoIngressi[i] = 0x13;
                this.f_402_FiltroOn[i] = 200;
                this.f_403_FiltroOff[i] = 200;
                this.f_404_StatoAllarme[i] = 0;
                this.f_405_Bilanciato[i] = 0;
            }
            // All eight outputs get type 0, rest state 1 and pulse time 0.
            for(int i=0; i < 8; i++)
            {
                this.f_500_TipoUscite[i] = 0;
                this.f_502_StatoRiposo[i] = 1;
                this.f_501_TempoImpulso[i] = 0;
            }
            // Only element 0 of each single-element field is set; the constants are written as
            // they stand.
            this.f_600_Centralina[0] = 0xaa;
            this.f_601_ModoEnable[0] = 2;
            this.f_607_CicliSirena[0] = 3;
            this.f_608_TempoSuono[0] = 30;
            this.f_609_TempoPausa[0] = 60;
            this.f_610_TempoIngresso[0] = 15;
            this.f_611_TempoUscita[0] = 15;
            this.f_614_RitardoSirena[0] = 0;
            this.f_621_TempoResetCicliSirena[0] = 45;
            // Of these input assignments only f_408 gets a non-zero value, 8; the others are set
            // to 0.
            this.f_406_IngressoImpianto[0] = 0;
            this.f_407_IngressoPanico[0] = 0;
            this.f_408_IngressoTamper[0] = 8;
            this.f_409_IngressoTamperSensori[0] = 0;
            this.f_410_IngressoAnomalieSensori[0] = 0;
            // Squelch is corrected rather than forced: a fresh instance holds 0, which fails the
            // range test and becomes 104; a stored 100 stays 100; 128 becomes 104.
            if(this.f_712_SquelchVhf[0] < 90 || this.f_712_SquelchVhf[0] > 127)
                this.f_712_SquelchVhf[0] = 104;
            // Same rule, applied on its own to the UHF value, so one can be kept while the other
            // is replaced.
            if(this.f_713_SquelchUhf[0] < 90 || this.f_713_SquelchUhf[0] > 127)
                this.f_713_SquelchUhf[0] = 104;
        }
        public void CheckNewParams()
        {
        }


        /// <summary>
        /// Serializes this instance's fields into one byte image; each AddValues call appends a
        /// field after the previous one, so the call order below is the layout and must stay
        /// identical to FromByteArray's. With default lengths the result is 2048 bytes: 688 bytes
        /// of fields and 1360 of zero padding.
        /// </summary>
        public byte[] ToByteArray(MyParams p)
        {
            // Starts null so the first AddValues call allocates the buffer; every later call grows
            // it with Array.Resize, which copies the bytes written so far into a longer array.
            byte[] _buffer = null;
            // The 16 password bytes go first, unchanged, at offsets 0 to 15.
            this.AddValues(ref _buffer, f_000_WifiPassword);
            this.AddValues(ref _buffer, f_001_CodicePeriferica);
            AddValues(ref _buffer, f_002_Protocollo);
            AddValues(ref _buffer, f_003_SyncMyProto);
            AddValues(ref _buffer, f_004_EtxMyProto);
            AddValues(ref _buffer, f_005_SyncSindata);
            AddValues(ref _buffer, f_006_CodiceRetePrincipale);
            AddValues(ref _buffer, f_007_CodiceReteSecondario);
            AddValues(ref _buffer, f_008_IndiceCanaleEos);
            AddValues(ref _buffer, f_009_TipoCollegamento);
            AddValues(ref _buffer, f_010_CanaleDiRiserva);

            // Session fields start at offset 42: 16 password bytes plus 26 bytes of connection
            // fields.
            AddValues(ref _buffer, f_100_TempoAttesaTerzoScambio);
            AddValues(ref _buffer, f_101_AttivaSubito);
            AddValues(ref _buffer, f_102_SpontaneaDueScambi);
            AddValues(ref _buffer, f_103_TempoSopravvivenza);
            AddValues(ref _buffer, f_104_RetryGlobali);
            AddValues(ref _buffer, f_105_RetryPerCanale);
            AddValues(ref _buffer, f_106_SpontaneaStartUp);
            AddValues(ref _buffer, f_107_SpontaneaBatteria);
            AddValues(ref _buffer, f_108_SpontaneaRete);
            AddValues(ref _buffer, f_109_AccumulaStatiInRetry);
            AddValues(ref _buffer, f_110_ModoPolling);

            // Offset 64 here, 42 plus eleven 2-byte session fields.
            AddValues(ref _buffer, f_200_CodiciPocket);
            AddValues(ref _buffer, f_201_IngressiPocket);
            AddValues(ref _buffer, f_202_UscitePocket);
            AddValues(ref _buffer, f_203_RepMono);
            AddValues(ref _buffer, f_204_CodiceRepMonoBase);
            AddValues(ref _buffer, f_205_CodiceRepMonoCripto);
            AddValues(ref _buffer, f_206_TempoAttesaRepMono);
            AddValues(ref _buffer, f_207_RepBidi);
            AddValues(ref _buffer, f_208_ModoAbilitaRep);
            AddValues(ref _buffer, f_209_TipoRepBidi);
            AddValues(ref _buffer, f_210_BrepMisto);
            AddValues(ref _buffer, f_211_FasciaRepFrom);
            AddValues(ref _buffer, f_212_FasciaRepTo);
            AddValues(ref _buffer, f_213_FasciaRepMistoFrom);
            AddValues(ref _buffer, f_214_FasciaRepMistoTo);
            AddValues(ref _buffer, f_215_MinCodeMonoUPR);
            AddValues(ref _buffer, f_216_MaxCodeMonoUPR);
            AddValues(ref _buffer, f_217_TempoWaitCentrifugo);
            AddValues(ref _buffer, f_218_TipoRepMono);

            // Offset 160: the repeater group took 96 bytes.
            AddValues(ref _buffer, f_300_BandaRF);
            AddValues(ref _buffer, f_301_FrequenzaTx);
            AddValues(ref _buffer, f_302_FrequenzaRx);
            AddValues(ref _buffer, f_303_Tono);
            AddValues(ref _buffer, f_304_TempoApriPonte);
            AddValues(ref _buffer, f_305_PotenzaTx);
            AddValues(ref _buffer, f_306_TimeWaitFree);
            AddValues(ref _buffer, f_307_RiduzioneTempo);
            AddValues(ref _buffer, f_308_TempoCoda);
            AddValues(ref _buffer, f_309_BusyTx);

            // Offset 256: the radio group took 96 bytes, eight ushort arrays of 8 bytes plus two
            // uint arrays of 16.
            AddValues(ref _buffer, f_400_TipoIngressi);
            AddValues(ref _buffer, f_401_ModoIngressi);
            AddValues(ref _buffer, f_402_FiltroOn);
            AddValues(ref _buffer, f_403_FiltroOff);
            AddValues(ref _buffer, f_404_StatoAllarme);
            AddValues(ref _buffer, f_405_Bilanciato);
            AddValues(ref _buffer, f_406_IngressoImpianto);
            AddValues(ref _buffer, f_407_IngressoPanico);
            AddValues(ref _buffer, f_408_IngressoTamper);
            AddValues(ref _buffer, f_409_IngressoTamperSensori);
            AddValues(ref _buffer, f_410_IngressoAnomalieSensori);
            AddValues(ref _buffer, f_411_NumeroAutoescludi);
            AddValues(ref _buffer, f_412_NumeroAutoescludiAnomalie);

            // Offset 398: the input group took 142 bytes, 64 of them from the two uint filter
            // arrays.
            AddValues(ref _buffer, f_500_TipoUscite);
            AddValues(ref _buffer, f_501_TempoImpulso);
            AddValues(ref _buffer, f_502_StatoRiposo);
            AddValues(ref _buffer, f_503_NumUscitaAttivaImpianto);
            AddValues(ref _buffer, f_504_UscitaFisicaImpianto);
            AddValues(ref _buffer, f_505_NumUscitaOnOffRele);
            AddValues(ref _buffer, f_506_NumUscitaOnRele);
            AddValues(ref _buffer, f_507_NumUscitaOffRele);
            AddValues(ref _buffer, f_508_NumUscitaBloccoSPont);
            AddValues(ref _buffer, f_509_NumUscitaDisabSensori);
            AddValues(ref _buffer, f_510_AttivaUscitaAnt);

            // Offset 478: the output group took 80 bytes.
            AddValues(ref _buffer, f_600_Centralina);
            AddValues(ref _buffer, f_601_ModoEnable);
            AddValues(ref _buffer, f_602_CodiceSensore);
            AddValues(ref _buffer, f_603_TipoSensore);
            AddValues(ref _buffer, f_604_TempoSupervisioneSensori);
            AddValues(ref _buffer, f_605_TempoRipristinoAllarme);
            AddValues(ref _buffer, f_606_TempoRispristinoTamper);
            AddValues(ref _buffer, f_607_CicliSirena);
            AddValues(ref _buffer, f_608_TempoSuono);
            AddValues(ref _buffer, f_609_TempoPausa);
            AddValues(ref _buffer, f_610_TempoIngresso);
            AddValues(ref _buffer, f_611_TempoUscita);
            AddValues(ref _buffer, f_612_BeepInserito);
            AddValues(ref _buffer, f_613_BeepDisinserito);
            AddValues(ref _buffer, f_614_RitardoSirena);
            AddValues(ref _buffer, f_615_BuzzerPerMioMsg);
            AddValues(ref _buffer, f_616_BuzzerPerNoAntenna);
            AddValues(ref _buffer, f_617_BuzzerPermanente);
            AddValues(ref _buffer, f_618_ModoBuzzer);
            AddValues(ref _buffer, f_619_ModoSensore);
            AddValues(ref _buffer, f_620_ZonaSensore);
            AddValues(ref _buffer,f_621_TempoResetCicliSirena);

            // Offset 642: the panel group took 164 bytes; the fields below end at offset 688.
            AddValues(ref _buffer, f_700_FiltroScomparsaRete);
            AddValues(ref _buffer, f_701_FiltroRipristinoRete);
            AddValues(ref _buffer, f_702_BatteriaScarica);
            AddValues(ref _buffer, f_703_BatteriaMorta);
            AddValues(ref _buffer, f_704_IsteresiRipristino);
            AddValues(ref _buffer, f_705_DurataCaricoFitttizio);
            AddValues(ref _buffer, f_706_FattoreDiCalibrazione);
            AddValues(ref _buffer, f_707_FrequenzaTest);
            AddValues(ref _buffer, f_708_TempoResetPeriodico);
            AddValues(ref _buffer, f_709_FrequenzaImpulsiRicarica);
            AddValues(ref _buffer, f_710_DutyCycleRicarica);
            AddValues(ref _buffer, f_711_TipoFiltroRadioRx);
            AddValues(ref _buffer, f_712_SquelchVhf);
            AddValues(ref _buffer, f_713_SquelchUhf);
            AddValues(ref _buffer, f_714_IngressoMancanzaRete);
            AddValues(ref _buffer, f_715_IngressoBatteriaScarica);
            AddValues(ref _buffer, f_716_SopravvivenzaRisincronizzata);
            AddValues(ref _buffer, f_717_IngressoSopravvivenza);

            // Pads to the next multiple of 2048 (2 × 0x400): adding 2048 and then clearing the low
            // 11 bits rounds up, which works only because 2048 is a power of two. Default case:
            // 688 is not a multiple, 688 + 2048 = 2736, and masking gives 2048. A length that
            // already is a multiple, 0 included, skips the block unchanged.
            if(_buffer.Length % (2 * 0x400) != 0)
            {
                int MaxSize = _buffer.Length + 2 * 0x400; 
                MaxSize &= ~(2 * 0x400 - 1);

                // Array.Resize fills the added bytes with zeros, so everything after the last
                // field is zero; FromByteArray never reads that tail.
                Array.Resize(ref _buffer, MaxSize);
            }
            return _buffer;
        }

        /// <summary>
        /// Decodes an image into a new instance and leaves this one untouched. The new instance's
        /// arrays come from its field initializers, so it reads exactly the default lengths, 688
        /// bytes, whatever lengths this object has; a buffer shorter than that throws
        /// IndexOutOfRangeException partway, and bytes past 688, such as the zero padding, are
        /// ignored. InitDefaults is not applied, so every value, squelch included, is taken as
        /// stored.
        /// </summary>
        public MyParams FromByteArray(byte[] _buffer)
        {
            MyParams _p = new MyParams();
            // Read cursor; each GetValues call returns it moved past the bytes it consumed, and it
            // must be passed into the next call or two fields would read the same bytes.
            int indx = 0;

            // Passing _p's property lets GetValues fill the array _p already holds, since the
            // getter returns the field itself and not a copy.
            indx=this.GetValues(ref _buffer, indx, _p.f_000_WifiPassword);
            indx = this.GetValues(ref _buffer, indx, _p.f_001_CodicePeriferica);
            indx = this.GetValues(ref _buffer, indx, _p.f_002_Protocollo);
            indx = this.GetValues(ref _buffer, indx, _p.f_003_SyncMyProto);
            indx = this.GetValues(ref _buffer, indx, _p.f_004_EtxMyProto);
            indx = this.GetValues(ref _buffer, indx, _p.f_005_SyncSindata);
            indx = this.GetValues(ref _buffer, indx, _p.f_006_CodiceRetePrincipale);
            indx = this.GetValues(ref _buffer, indx, _p.f_007_CodiceReteSecondario);
            indx = this.GetValues(ref _buffer, indx, _p.f_008_IndiceCanaleEos);
            indx = this.GetValues(ref _buffer, indx, _p.f_009_TipoCollegamento);
            indx = this.GetValues(ref _buffer, indx, _p.f_010_CanaleDiRiserva);

            // The cursor is 42 at this point, matching the offset the writer used for the session
            // fields.
            indx = this.GetValues(ref _buffer, indx, _p.f_100_TempoAttesaTerzoScambio);
            indx = this.GetValues(ref _buffer, indx, _p.f_101_AttivaSubito);
            indx = this.GetValues(ref _buffer, indx, _p.f_102_SpontaneaDueScambi);
            indx = this.GetValues(ref _buffer, indx, _p.f_103_TempoSopravvivenza);
            indx = this.GetValues(ref _buffer, indx, _p.f_104_RetryGlobali);
            indx = this.GetValues(ref _buffer, indx, _p.f_105_RetryPerCanale);
            indx = this.GetValues(ref _buffer, indx, _p.f_106_SpontaneaStartUp);
            indx = this.GetValues(ref _buffer, indx, _p.f_107_SpontaneaBatteria);
            indx = this.GetValues(ref _buffer, indx, _p.f_108_SpontaneaRete);
            indx = this.GetValues(ref _buffer, indx, _p.f_109_AccumulaStatiInRetry);
            indx = this.GetValues(ref _buffer, indx, _p.f_110_ModoPolling);

            indx = this.GetValues(ref _buffer, indx, _p.f_200_CodiciPocket);
            indx = this.GetValues(ref _buffer, indx, _p.f_201_IngressiPocket);
            indx = this.GetValues(ref _buffer, indx, _p.f_202_UscitePocket);
            indx = this.GetValues(ref _buffer, indx, _p.f_203_RepMono);
            indx = this.GetValues(ref _buffer, indx, _p.f_204_CodiceRepMonoBase);
            indx = this.GetValues(ref _buffer, indx, _p.f_205_CodiceRepMonoCripto);
            indx = this.GetValues(ref _buffer, indx, _p.f_206_TempoAttesaRepMono);
            indx = this.GetValues(ref _buffer, indx, _p.f_207_RepBidi);
            indx = this.GetValues(ref _buffer, indx, _p.f_208_ModoAbilitaRep);
            indx = this.GetValues(ref _buffer, indx, _p.f_209_TipoRepBidi);
            indx = this.GetValues(ref _buffer, indx, _p.f_210_BrepMisto);
            indx = this.GetValues(ref _buffer, indx, _p.f_211_FasciaRepFrom);
            indx = this.GetValues(ref _buffer, indx, _p.f_212_FasciaRepTo);
            indx = this.GetValues(ref _buffer, indx, _p.f_213_FasciaRepMistoFrom);
            indx = this.GetValues(ref _buffer, indx, _p.f_214_FasciaRepMistoTo);
            indx = this.GetValues(ref _buffer, indx, _p.f_215_MinCodeMonoUPR);
            indx = this.GetValues(ref _buffer, indx, _p.f_216_MaxCodeMonoUPR);
            indx = this.GetValues(ref _buffer, indx, _p.f_217_TempoWaitCentrifugo);
            indx = this.GetValues(ref _buffer, indx, _p.f_218_TipoRepMono);

            indx = this.GetValues(ref _buffer, indx, _p.f_300_BandaRF);
            indx = this.GetValues(ref _buffer, indx, _p.f_301_FrequenzaTx);
            indx = this.GetValues(ref _buffer, indx, _p.f_302_FrequenzaRx);
            indx = this.GetValues(ref _buffer, indx, _p.f_303_Tono);
            indx = this.GetValues(ref _buffer, indx, _p.f_304_TempoApriPonte);
            indx = this.GetValues(ref _buffer, indx, _p.f_305_PotenzaTx);
            indx = this.GetValues(ref _buffer, indx, _p.f_306_TimeWaitFree);
            indx = this.GetValues(ref _buffer, indx, _p.f_307_RiduzioneTempo);
            indx = this.GetValues(ref _buffer, indx, _p.f_308_TempoCoda);
            indx = this.GetValues(ref _buffer, indx, _p.f_309_BusyTx);

            // Cursor 256 here; the two uint filter arrays below advance it by 32 each instead of
            // 16.
            indx = this.GetValues(ref _buffer, indx, _p.f_400_TipoIngressi);
            indx = this.GetValues(ref _buffer, indx, _p.f_401_ModoIngressi);
            indx = this.GetValues(ref _buffer, indx, _p.f_402_FiltroOn);
            indx = this.GetValues(ref _buffer, indx, _p.f_403_FiltroOff);
            indx = this.GetValues(ref _buffer, indx, _p.f_404_StatoAllarme);
            indx = this.GetValues(ref _buffer, indx, _p.f_405_Bilanciato);
            indx = this.GetValues(ref _buffer, indx, _p.f_406_IngressoImpianto);
            indx = this.GetValues(ref _buffer, indx, _p.f_407_IngressoPanico);
            indx = this.GetValues(ref _buffer, indx, _p.f_408_IngressoTamper);
            indx = this.GetValues(ref _buffer, indx, _p.f_409_IngressoTamperSensori);
            indx = this.GetValues(ref _buffer, indx, _p.f_410_IngressoAnomalieSensori);
            indx = this.GetValues(ref _buffer, indx, _p.f_411_NumeroAutoescludi);
            indx = this.GetValues(ref _buffer, indx, _p.f_412_NumeroAutoescludiAnomalie);

            indx = this.GetValues(ref _buffer, indx, _p.f_500_TipoUscite);
            indx = this.GetValues(ref _buffer, indx, _p.f_501_TempoImpulso);
            indx = this.GetValues(ref _buffer, indx, _p.f_502_StatoRiposo);
            indx = this.GetValues(ref _buffer, indx, _p.f_503_NumUscitaAttivaImpianto);
            indx = this.GetValues(ref _buffer, indx, _p.f_504_UscitaFisicaImpianto);
            indx = this.GetValues(ref _buffer, indx, _p.f_505_NumUscitaOnOffRele);
            indx = this.GetValues(ref _buffer, indx, _p.f_506_NumUscitaOnRele);
            indx = this.GetValues(ref _buffer, indx, _p.f_507_NumUscitaOffRele);
            indx = this.GetValues(ref _buffer, indx, _p.f_508_NumUscitaBloccoSPont);
            indx = this.GetValues(ref _buffer, indx, _p.f_509_NumUscitaDisabSensori);
            indx = this.GetValues(ref _buffer, indx, _p.f_510_AttivaUscitaAnt);

            // Cursor 478 here, the start of the panel group.
            indx = this.GetValues(ref _buffer, indx, _p.f_600_Centralina);
            indx = this.GetValues(ref _buffer, indx, _p.f_601_ModoEnable);
            indx = this.GetValues(ref _buffer, indx, _p.f_602_CodiceSensore);
            indx = this.GetValues(ref _buffer, indx, _p.f_603_TipoSensore);
            indx = this.GetValues(ref _buffer, indx, _p.f_604_TempoSupervisioneSensori);
            indx = this.GetValues(ref _buffer, indx, _p.f_605_TempoRipristinoAllarme);
            indx = this.GetValues(ref _buffer, indx, _p.f_606_TempoRispristinoTamper);
            indx = this.GetValues(ref _buffer, indx, _p.f_607_CicliSirena);
            indx = this.GetValues(ref _buffer, indx, _p.f_608_TempoSuono);
            indx = this.GetValues(ref _buffer, indx, _p.f_609_TempoPausa);
            indx = this.GetValues(ref _buffer, indx, _p.f_610_TempoIngresso);
            indx = this.GetValues(ref _buffer, indx, _p.f_611_TempoUscita);
            indx = this.GetValues(ref _buffer, indx, _p.f_612_BeepInserito);
            indx = this.GetValues(ref _buffer, indx, _p.f_613_BeepDisinserito);
            indx = this.GetValues(ref _buffer, indx, _p.f_614_RitardoSirena);
            indx = this.GetValues(ref _buffer, indx, _p.f_615_BuzzerPerMioMsg);
            indx = this.GetValues(ref _buffer, indx, _p.f_616_BuzzerPerNoAntenna);
            indx = this.GetValues(ref _buffer, indx, _p.f_617_BuzzerPermanente);
            indx = this.GetValues(ref _buffer, indx, _p.f_618_ModoBuzzer);
            indx = this.GetValues(ref _buffer, indx, _p.f_619_ModoSensore);
            indx = this.GetValues(ref _buffer, indx, _p.f_620_ZonaSensore);
            indx = this.GetValues(ref _buffer, indx, _p.f_621_TempoResetCicliSirena);

            indx = this.GetValues(ref _buffer, indx, _p.f_700_FiltroScomparsaRete);
            indx = this.GetValues(ref _buffer, indx, _p.f_701_FiltroRipristinoRete);
            indx = this.GetValues(ref _buffer, indx, _p.f_702_BatteriaScarica);
            indx = this.GetValues(ref _buffer, indx, _p.f_703_BatteriaMorta);
            indx = this.GetValues(ref _buffer, indx, _p.f_704_IsteresiRipristino);
            indx = this.GetValues(ref _buffer, indx, _p.f_705_DurataCaricoFitttizio);
            indx = this.GetValues(ref _buffer, indx, _p.f_706_FattoreDiCalibrazione);
            indx = this.GetValues(ref _buffer, indx, _p.f_707_FrequenzaTest);
            indx = this.GetValues(ref _buffer, indx, _p.f_708_TempoResetPeriodico);
            indx = this.GetValues(ref _buffer, indx, _p.f_709_FrequenzaImpulsiRicarica);
            indx = this.GetValues(ref _buffer, indx, _p.f_710_DutyCycleRicarica);
            indx = this.GetValues(ref _buffer, indx, _p.f_711_TipoFiltroRadioRx);
            indx = this.GetValues(ref _buffer, indx, _p.f_712_SquelchVhf);
            indx = this.GetValues(ref _buffer, indx, _p.f_713_SquelchUhf);
            indx = this.GetValues(ref _buffer, indx, _p.f_714_IngressoMancanzaRete);
            indx = this.GetValues(ref _buffer, indx, _p.f_715_IngressoBatteriaScarica);
            indx = this.GetValues(ref _buffer, indx, _p.f_716_SopravvivenzaRisincronizzata);
            // After this call the cursor is 688; it is not compared with the buffer length, so a
            // longer buffer is accepted without notice.
            indx = this.GetValues(ref _buffer, indx, _p.f_717_IngressoSopravvivenza);

            return _p;
        }


        #region funzioni debug & funzioni ausiliarie
        /// <summary>
        /// Decodes every byte as ASCII, trailing zero bytes included, which come back as '\0'
        /// characters rather than ending the string; bytes above 127 decode as '?'.
        /// </summary>
        public string BytesToString(byte[] param)
        {
            return Encoding.ASCII.GetString(param);
        }
        /// <summary>
        /// Writes value into param as ASCII after clearing param, so the last byte of param is
        /// always left zero. With a 16-byte param, "abc" fills bytes 0 to 2 and the rest stay zero;
        /// a 20-character string is cut to its first 15 bytes and byte 15 stays 0. Characters
        /// outside ASCII are stored as '?', and a null value makes Encoding.GetBytes throw
        /// ArgumentNullException.
        /// </summary>
        public void StringToBytes(string value, byte[] param)
        {
            byte[] _buffer = Encoding.ASCII.GetBytes(value);

            // Capacity is one less than param's length so the final byte stays zero; an empty
            // param gives -1, which Array.Copy rejects with ArgumentOutOfRangeException.
            int indx = param.Length - 1;

            // A shorter string is copied whole; an equal or longer one is cut to the capacity.
            if(_buffer.Length < indx)
                indx = _buffer.Length;
            // Clearing before the copy means shorter new text leaves no bytes of the earlier value
            // behind.
            Array.Clear(param, 0, param.Length);
            Array.Copy(_buffer, param, indx);
        }

        /// <summary>
        /// Copies Values.Length bytes starting at indx into Values and returns the position just
        /// after them; reading past the end of buffer throws IndexOutOfRangeException.
        /// </summary>
        private int GetValues(ref byte[] buffer, int indx, byte[] Values)
        {
            for(int i = 0; i < Values.Length; i++)
                Values[i] = buffer[indx++];
            return indx;
        }

        /// <summary>
        /// Rebuilds each ushort from two bytes, low byte first, the inverse of the ushort
        /// AddValues; bytes 0x34, 0x12 give 0x1234. Returns indx advanced by 2 × Values.Length.
        /// </summary>
        private int GetValues(ref byte[] buff, int indx, ushort[] Values)
        {
            for(int i=0; i < Values.Length; i++)
            {
                // Starts from zero so only the two bytes just read contribute to the value.
                ushort val = 0;
                val |= buff[indx++];
                // The cast to ushort keeps only the 16 bits that were filled.
                val |= (ushort)(buff[indx++] << 8);
                Values[i] = val;
            }
            return indx;
        }
        /// <summary>
        /// Rebuilds each uint from four bytes, least significant first; C8 00 00 00 gives 200, the
        /// filter value InitDefaults sets. Returns indx advanced by 4 × Values.Length.
        /// </summary>
        private int GetValues(ref byte[] buff, int indx, uint[] Values)
        {
            for(int i=0; i < Values.Length; i++)
            {
                uint val = 0;
                val |= buff[indx++];
                // Each byte is widened to uint before its shift and ORed into its own 8-bit lane,
                // so no lane overlaps another.
                val |= (uint)buff[indx++] << 8;
                val |= (uint)buff[indx++] << 16;
                val |= (uint)buff[indx++] << 24;
                Values[i] = val;
            }
            return indx;
        }
        #endregion
        #region funzioni Set & Get

        /// <summary>
        /// Appends Values to the end of buffer, allocating buffer when it is null; because buffer
        /// is passed by ref, the array Array.Resize creates replaces the caller's reference. A null
        /// Values throws NullReferenceException at Values.Length; an empty one leaves the length
        /// unchanged, or allocates an empty buffer on the first call.
        /// </summary>
        private void AddValues(ref byte[] buffer, byte[] Values)
        {
            int indx;

            if(buffer == null)
            {
                indx = 0;
                buffer = new byte[Values.Length];
            }
            else
            {
                // The first new byte goes where the old buffer ended, so earlier fields are never
                // overwritten.
                indx = buffer.Length;
                // Resize copies the existing bytes into the longer array; the new slots start as
                // zero and the loop below overwrites all of them.
                Array.Resize(ref buffer, buffer.Length + Values.Length);
            }
            foreach(byte val in Values)
                buffer[indx++] = val;
        }

        /// <summary>
        /// Writes each ushort as two bytes, low byte first: the default input mode 0x13 becomes 13
        /// 00. Growth and null handling follow the byte overload.
        /// </summary>
        private void AddValues(ref byte[] buffer, ushort[] Values)
        {
            int indx;
            if(buffer == null)
            {
                indx = 0;
                buffer = new byte[Values.Length * 2];
            }
            else
            {
                indx = buffer.Length;
                Array.Resize(ref buffer, buffer.Length + Values.Length * 2);
            }
            foreach(ushort val in Values)
            {
                // The byte cast keeps the low 8 bits; the shifted value on the next line supplies
                // the high 8, so two bytes hold the whole ushort exactly.
                buffer[indx++] = (byte)val;
                buffer[indx++] = (byte)(val >> 8);
            }
        }

        /// <summary>
        /// Writes each uint as four bytes, least significant first: 200 becomes C8 00 00 00. Growth
        /// and null handling follow the byte overload.
        /// </summary>
        private void AddValues(ref byte[] buffer, uint[] Values)
        {
            int indx;
            if(buffer == null)
            {
                indx = 0;
                buffer = new byte[Values.Length * 4];
            }
            else
            {
                indx = buffer.Length;
                Array.Resize(ref buffer, buffer.Length + Values.Length * 4);
            }
            foreach(uint val in Values)
            {
                // Shifts of 0, 8, 16 and 24 bring each byte of the value down in turn, and each
                // cast keeps only those 8 bits, matching the order the uint GetValues reads back.
                buffer[indx++] = (byte)val;
                buffer[indx++] = (byte)(val >> 8);
                buffer[indx++] = (byte)(val >> 16);
                buffer[indx++] = (byte)(val >> 24);
            }
        }

        #endregion

    }
}
