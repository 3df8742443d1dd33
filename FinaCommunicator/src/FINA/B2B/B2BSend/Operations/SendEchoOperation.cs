using System;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;
using Fina.UBLSignerXAdES;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WSClient;
using FinaCommunicator.FINA.B2B.B2BSend.Operations;


namespace FinaCommunicator.FINA.B2B.B2BSend.Operations
{
    /// <summary>
    /// Builds the echo (ping) message; the header is filled the same way as in the other send
    /// operations.
    /// </summary>
    class SendEchoOperation
    {
        /// <summary>
        /// Message type code the service uses to recognise an echo request.
        /// </summary>
        private const string B2B_ECHO_MESSAGE_TYPE = "9999";


        /// <summary>
        /// Metoda kreira EchoMsg poruku.
        /// </summary>
        /// <param name="supplierID">OIB dobavljača</param>
        /// <param name="echoText">Tekst poruke</param>
        /// <param name="supplierBusinessUnitId">Jedinstvena oznaka, koju dodjeljuju pružatelji usluga razmjene računa ili Fina, a koja služi za identifikaciju poslovnih jedinica unutar pojedinog pravnog subjekta.</param>
        /// <param name="mErpId">Šifra ERP sustava koja se dodjeljuje od strane usluge e-Računi.</param>
        public EchoMsg GetEchoMsg(string supplierID, string echoText, string supplierBusinessUnitId, string mErpId)
        {

            EchoMsg echoMsg = new EchoMsg();
            HeaderSupplierType header = new HeaderSupplierType();
            // A fresh GUID per call, so every message gets its own MessageID even when the same
            // text is sent twice.
            header.MessageID = Guid.NewGuid().ToString();
            header.SupplierID = supplierID;
            header.MessageType = B2B_ECHO_MESSAGE_TYPE;
            header.ERPID = mErpId;
            // A null business unit leaves AdditionalSupplierID unset, so the element is left out
            // of the header rather than sent empty.
            if(supplierBusinessUnitId!=null)
            {
                header.AdditionalSupplierID = supplierBusinessUnitId;
            }
         
            echoMsg.HeaderSupplier = header;

            EchoMsgData data = new EchoMsgData();
            EchoMsgDataEchoData echoData = new EchoMsgDataEchoData();
            echoData.Echo = echoText;
            data.EchoData = echoData;
            echoMsg.Data = data;

            return echoMsg;

        }

    }
}
