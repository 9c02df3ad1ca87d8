/*
 * Checks the library without a device. Frames built by xRsp_Ack are parsed back by
 * xRcv_BaseMessage and by a command's Parse, and the parameter image round-trips. IxroMex saves,
 * loads and refuses configuration files and remaps output lines. MyNetCode persists its tables,
 * and Crypto refuses a wrong passphrase.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using BelraLin.Lib.IxroMex;
using Xunit;

namespace BelraLin.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void FrameParsesBackWithIdHeadersAndPayload()
        {
            // A 3-byte payload gives a 10-byte frame, the length its first byte holds; Hdr_1 is
            // expected as 0xAA even though only 0x12 is passed, which arrives as Hdr_2.
            var tx = new xRsp_Ack(CommandIds.CMD_GET_PAR_INFO, 0x12, new byte[] { 1, 2, 3 });
            var rx = new xRcv_BaseMessage(tx.TxDataBuffer);

            Assert.True(rx.IsValid);
            Assert.Equal(10, tx.TxDataBuffer[0]);
            Assert.Equal(CommandIds.CMD_GET_PAR_INFO, rx.MsgID);
            Assert.Equal(0xAA, rx.Hdr_1);
            Assert.Equal(0x12, rx.Hdr_2);
            Assert.Equal(new byte[] { 1, 2, 3 }, rx.RxData);
            // a frame whose length bytes disagree with its size is refused
            Assert.False(new xRcv_BaseMessage(tx.TxDataBuffer.Take(9).ToArray()).IsValid);
            // and so is a reply whose payload no longer matches its checksum
            var info = new xCmd_Get_Par_Info();
            // Builds a reply the command would accept, then changes byte 7 without recomputing the
            // checksum, so Parse has to notice the mismatch.
            info.RxDataBuffer = new xRsp_Ack(info.MsgID, 0, new byte[] { 0, 8, 0x60, 0 }).TxDataBuffer;
            info.RxDataBuffer[7] = 9;
            Assert.False(info.Parse());
        }

        [Fact]
        public void ParamsImageRoundTripsPaddedTo2048()
        {
            var p = new MyParams();
            p.StringToBytes("segreta", p.f_000_WifiPassword);
            p.f_301_FrequenzaTx[3] = 433920000;
            p.f_500_TipoUscite[7] = 3;
            p.f_717_IngressoSopravvivenza[0] = 0xBEEF;

            byte[] image = p.ToByteArray(p);
            MyParams back = p.FromByteArray(image);

            // Comparing the re-serialised image with the first checks every field and the padding
            // up to 2048, not only the values asserted after it.
            Assert.Equal(2048, image.Length);
            Assert.Equal(image, back.ToByteArray(back));
            Assert.Equal(433920000u, back.f_301_FrequenzaTx[3]);
            Assert.Equal(0xBEEF, back.f_717_IngressoSopravvivenza[0]);
        }

        [Fact]
        public void ConfigurationFileSavesAndLoads()
        {
            var dba = new IxroMex();
            dba.Params.f_602_CodiceSensore[4] = 0x1A2B;
            string path = Path.GetTempFileName();
            string other = Path.GetTempFileName();
            File.WriteAllText(other, "non una configurazione");
            try
            {
                Assert.True(dba.SaveFile(dba, path));
                IDatabase back = dba.LoadFile(path);
                Assert.Equal(0x1A2B, back.Params.f_602_CodiceSensore[4]);
                // LoadFile returns null for a file that is not a configuration, and also for one
                // holding another serialised type.
                Assert.Null(dba.LoadFile(other));

                // a file that holds another type is refused before that type is created
                using (var file = File.Create(other))
                    new BinaryFormatter().Serialize(file, new Estraneo());
                Assert.Null(dba.LoadFile(other));
                // Creato would be set by Estraneo's OnDeserialized callback, so false means no
                // Estraneo was ever rebuilt; the flag is static and never reset, so it records any
                // deserialisation in the process.
                Assert.False(Estraneo.Creato);
            }
            finally
            {
                File.Delete(path);
                File.Delete(other);
            }
        }

        [Serializable]
        public class Estraneo
        {
            public static bool Creato;

            [OnDeserialized]
            private void Creando(StreamingContext context)
            {
                Creato = true;
            }
        }

        [Fact]
        public void RemapOnALineThatAnotherFunctionHoldsIsRefused()
        {
            var dba = new IxroMex();
            Assert.True(dba.Remap_U_ReleOnOff(2, true, out string errore));
            Assert.Equal(3, dba.Params.f_500_TipoUscite[1]);

            // Remapping plant status onto the same line fails, names the holding function in
            // errore and leaves both arrays as they were.
            Assert.False(dba.Remap_U_StatoImpianto(2, out errore));
            Assert.Equal("Uscita Attiva/Disattiva Relè", errore);
            Assert.Equal(0, dba.Params.f_504_UscitaFisicaImpianto[0]);
            Assert.Equal(3, dba.Params.f_500_TipoUscite[1]);
        }

        [Fact]
        public void PocketRemapWithZeroPutsItOnNoOutput()
        {
            var dba = new IxroMex();
            Assert.True(dba.Remap_U_UscitaPocket(3, out string errore));
            Assert.Equal(0xAA, dba.Params.f_202_UscitePocket[2]);

            Assert.True(dba.Remap_U_UscitaPocket(0, out errore));
            Assert.All(dba.Params.f_202_UscitePocket, v => Assert.Equal(0, v));
        }

        [Fact]
        public void NetCodesSaveAndReadBack()
        {
            var net = new MyNetCode() { Cliente = "Rossi" };
            net.Names[3] = "Casa";
            net.Codes[3] = "1234";
            net.TRete[3] = MyNetCode.TipoRete.Periferia;
            // Save writes to a store that a fresh instance's Read loads back.
            Assert.True(net.Save());

            var back = new MyNetCode();
            Assert.True(back.Read());
            Assert.Equal("Rossi", back.Cliente);
            Assert.Equal("1234", back.GetCode("Casa"));
            // GetName matches both the code and the network type, so the same code under Centrale
            // gives an empty string, as GetCode does for an empty name.
            Assert.Equal("Casa", back.GetName("1234", MyNetCode.TipoRete.Periferia));
            Assert.Equal("", back.GetName("1234", MyNetCode.TipoRete.Centrale));
            Assert.Equal("", back.GetCode(""));
        }

        [Fact]
        public void DecryptWithAnotherPassphraseThrows()
        {
            byte[] data = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();
            byte[] enc = Crypto.Encrypt(data, "uno");

            Assert.Equal(data, Crypto.Decrypt(enc, "uno"));
            // ThrowsAny also accepts subtypes; both a different passphrase and an empty one must
            // throw instead of returning data.
            Assert.ThrowsAny<CryptographicException>(() => Crypto.Decrypt(enc, "due"));
            Assert.ThrowsAny<CryptographicException>(() => Crypto.Decrypt(enc, ""));
        }
    }
}
