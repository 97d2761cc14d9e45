/*
 * Exposes user records over Web API: GET reads every row of the User mapping through PetaPoco, and
 * POST passes one posted user to the uspUpsertUser stored procedure. Both open a database from the
 * same connection-string and provider settings, and POST answers with status 201 and the incoming
 * object as sent rather than anything read back from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using PetaPoco;
using DaldeVan.Models;

namespace DaldeVan.Controllers
{
    public class UserController : ApiController
    {
        [AllowAnonymous]
        public List<User> Get()
        {

            List<User> users;
            using (var db = new PetaPoco.Database(Properties.Settings.Default.DBConnectionString,
                Properties.Settings.Default.providerName))
            {
                db.OpenSharedConnection();

                // PetaPoco completes this into a SELECT over the mapped table, and the always-true
                // filter returns all rows.
                users = db.Fetch<User>("where 1=1");

                db.CloseSharedConnection();
            }
            return users;
        }


        [AllowAnonymous]
        public HttpResponseMessage post(User incomingUser)
        {

            PetaPoco.Sql mysql = PetaPoco.Sql.Builder.Append(";EXEC uspUpsertUser");
            // PetaPoco turns each doubled @@ into a literal @, so the procedure sees named
            // parameters such as @userId, while @0 to @13 take the fourteen values in this order.
            mysql.Append("@@userId =@0, @@fName =@1, @@lName =@2, @@cellNo =@3, @@email =@4," +
                " @@uName =@5, @@pass =@6, @@guid =@7, @@active = @8, @@isBan = @9," +
                " @@cellProvider = @10, @@notify =@11, @@isAdmin =@12, @@agreedToTerms =@13",
                incomingUser.userId, incomingUser.fName, incomingUser.lName, incomingUser.cellNo, incomingUser.email, incomingUser.uName,
                incomingUser.pass, incomingUser.guid, incomingUser.active, incomingUser.isBan, incomingUser.cellProvider, 
                incomingUser.notify, incomingUser.isAdmin, incomingUser.agreedToTerms);



            Database db = new Database(DaldeVan.Properties.Settings.Default.DBConnectionString, 
                DaldeVan.Properties.Settings.Default.providerName);
            
            try
            {
                db.Execute(mysql);
              
            }
            catch (Exception)
            {
                throw;
            }

            var response = Request.CreateResponse(HttpStatusCode.Created, incomingUser);
            return response;
        }

    }
}
