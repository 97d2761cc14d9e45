/*
 * Sends one HTML email whose body is a single link from the posted message, synchronously over
 * SMTP on port 587 with SSL and fixed sender credentials.
 */
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Web.Http;
using DaldeVan.Models;

namespace DaldeVan.Controllers
{
    public class eMailController : ApiController
    {
        public void Post(myMailMessage myMessage)
        {

            //mail this to the user
            var message = new MailMessage();

            NetworkCredential cred = new NetworkCredential("welcome.sender@shop.example", "<SMTP_PASSWORD>");
            message.To.Add(myMessage.To);
            message.Subject = "Welcome to MavBuy";
            message.From = new MailAddress("welcome.sender@shop.example");
            message.IsBodyHtml = true;
           
            // Encoding the link stops quotes in it from closing the href attribute and adding
            // markup to the body.
            message.Body = "<a href='" + WebUtility.HtmlEncode(myMessage.Link) + "'>Click</a>";
           
                var smtp = new SmtpClient(Properties.Settings.Default.smtpHost)
                {
                    UseDefaultCredentials = false,
                    EnableSsl = true,
                    Credentials = cred,
                    Port = 587

                };
                // Blocks the request until the SMTP server accepts the message; a failed send
                // surfaces as an exception from the action.
                smtp.Send(message);
           

        }
    }
}
