/*
 * Turns feedback into a mail file. SendFeedback acts only on the EMail medium and needs both
 * settings, recipient and pickup folder. The SmtpClient uses pickup-directory delivery, so Send
 * writes the message as a file into that folder instead of contacting a server. BuildBody adds the
 * program information taken from SoftwareConfigurationService.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using Common_Journal.General.StatusReporting;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Feedback;
using MDMS_Common.DTO.System;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Sends feedback to the program's maker. A mail is written as .eml file into the pickup folder of the mail
    /// server (appSetting "FeedbackPickupDirectory"), addressed to the appSetting "FeedbackMailAddress".
    /// </summary>
    public class FeedBackService : AStatusReportingComponent
    {
        /// <summary>
        /// Used only by BuildBody, for the program line of the mail body.
        /// </summary>
        private readonly SoftwareConfigurationService mSoftwareConfigurationService;

        public FeedBackService(SoftwareConfigurationService pSoftwareConfigurationService)
        {
            mSoftwareConfigurationService = pSoftwareConfigurationService;
        }

        /// <summary>
        /// Sends the feedback by its medium; NoMedium sends nothing.
        /// </summary>
        public void SendFeedback(FeedbackInformationDTO pFeedback)
        {
            if (pFeedback == null)
            {
                throw new ArgumentNullException("pFeedback");
            }
            // Any medium other than EMail returns quietly, without error.
            if (pFeedback.FeedbackMedium != FeedbackMedium.EMail)
            {
                return;
            }
            string lRecipient = AppConfigHelper.ReadSetting(AppSettingKey.FeedbackMailAddress);
            string lPickupDirectory = AppConfigHelper.ReadSetting(AppSettingKey.FeedbackPickupDirectory);
            if (string.IsNullOrWhiteSpace(lRecipient) || string.IsNullOrWhiteSpace(lPickupDirectory))
            {
                throw new InvalidOperationException("Für den Versand von Feedback ist keine E-Mail-Adresse oder kein Postausgang eingestellt.");
            }
            // Environment variables in the setting are expanded, and the folder is created
            // beforehand so the pickup delivery finds it.
            lPickupDirectory = Environment.ExpandEnvironmentVariables(lPickupDirectory);
            Directory.CreateDirectory(lPickupDirectory);

            // The customer's address is the sender only when MailAddress accepts it; otherwise the
            // recipient address doubles as sender, so MailMessage always gets a parseable address.
            string lSender = pFeedback.CustomerInformation != null && MailAddress.TryCreate(pFeedback.CustomerInformation.EMail, out _)
                ? pFeedback.CustomerInformation.EMail
                : lRecipient;
            // Message and client are both disposed once Send has written the file.
            using (MailMessage lMail = new MailMessage(lSender, lRecipient))
            using (SmtpClient lClient = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = lPickupDirectory })
            {
                // The subject carries feedback type and component, so mails can be told apart
                // without opening them.
                lMail.Subject = "MDMS Feedback: " + pFeedback.FeedbackType + " (" + pFeedback.Component + ")";
                lMail.Body = BuildBody(pFeedback);
                lMail.BodyEncoding = Encoding.UTF8;
                lClient.Send(lMail);
            }
        }

        private string BuildBody(FeedbackInformationDTO pFeedback)
        {
            SoftwareInformationDTO lInformation = mSoftwareConfigurationService.GetSoftwareInformation();
            StringBuilder lBody = new StringBuilder();
            lBody.AppendLine("Art: " + pFeedback.FeedbackType);
            lBody.AppendLine("Modul: " + pFeedback.Component);
            // The body shows the customer address as entered, even when it was not accepted as
            // sender.
            lBody.AppendLine("Absender: " + (pFeedback.CustomerInformation != null ? pFeedback.CustomerInformation.EMail : string.Empty));
            lBody.AppendLine("Programm: " + lInformation);
            lBody.AppendLine();
            lBody.AppendLine(pFeedback.Message);
            return lBody.ToString();
        }
    }
}
