/*
 * Serves admin pages and string-returning actions over an adminEntities1 context. Posts (adms) are
 * listed, added, edited and deleted together with their comments, users are listed and deleted,
 * and uploaded images are saved under ~/Files. Every action except describe reads and writes the
 * context d directly; describe reads through the userRepo field.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using young.Models;

namespace young.Controllers
{
    public class adController : Controller
    {
        //
        // GET: /ad/
        adminEntities1 d = new adminEntities1();
        /// <summary>
        /// Created with each controller instance; SetRepository replaces it, which changes only
        /// what describe reads.
        /// </summary>
        userRepo us = new userRepo();
        public void SetRepository(userRepo r)
        {
            us = r;
        }
        public ActionResult Index()
        {
           
            return View();
        }

        public ActionResult Admin()
        {
            return View();
        }

        public object GetAll()
        {
            // The view model is the full server paths of all files in ~/Files.
            string[] filenames = Directory.GetFiles(Server.MapPath("~/Files"));
            return View(filenames);
        }
        public string detetecom(int id)
        {
            // First throws if no post has this id, and then nothing is deleted.
            var post = d.adms.First(x => x.Id.Equals(id));
            // Comments are tied to a post by title, so every comment sharing the post's title is
            // removed and saved before the post itself.
            var comments = d.coms.Where(n => n.title.Equals(post.title));
            foreach (var m in comments)
                d.coms.Remove(m);
            d.SaveChanges();


            d.adms.Remove(post);
            d.SaveChanges();
            return "Delete successfully";
        }
        public ActionResult describe(int id)
        {
            adm a = us.getbyid(id);
            ViewBag.des = a;
            ViewBag.coms = d.coms;
            return View();
        }

        public string add()
        {
            adm ad = new adm();
            ad.type= Request["type"];               
            ad.description = Request["ta"];
            ad.title = Request["title"];
            ad.date = DateTime.Today;
            // First throws when no post has this title, and only that path adds and saves the
            // post; a match falls through to the rejection message.
            try
            {
                d.adms.First(x => x.title.Equals(ad.title));
            }
            catch (Exception)
            {
                d.adms.Add(ad);
                d.SaveChanges();
                return "Successfully ADD your Post";
            }
            return "Title is already exist so change your title";
        }
      

        public ActionResult Save()
        {
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase hpf = Request.Files[i];
                // Files are named by their position in the request, so the first file of any
                // upload is saved as 0.jpg and replaces an earlier 0.jpg.
                hpf.SaveAs(Server.MapPath("~/Files/" + i + ".jpg"));
            }
            return View("Index");
            
        }

        public ActionResult profile()
        {
           // Picks the user whose email and pwd equal the adminEmail and adminPwd app settings;
           // First throws if none matches.
           var a= d.users.First(x => (x.email.Equals(ConfigurationManager.AppSettings["adminEmail"]) && x.pwd.Equals(ConfigurationManager.AppSettings["adminPwd"])));
            ViewBag.p = a;
            return View(a);
         
        }
        public ActionResult block()
        {
            ViewBag.block = d.users.Select(n => n);
            return View();
        }

        public string del(int id)
        {
            var u = d.users.First(x => x.Id.Equals(id));
            d.users.Remove(u);
            d.SaveChanges();
            return "successfuly";
        }

        public ActionResult   edit(int id)
        {
            adm a = d.adms.First(x => x.Id.Equals(id));
            ViewBag.ed = a;
            return View();


        }
        public string upd(int id)
        {
            var a = d.adms.First(x => x.Id.Equals(id));
            // Only title and description change; type and date keep their stored values.
            a.title = Request["title"];
             a.description= Request["ta"];
            d.SaveChanges();
            return "updat successfuly";

        }

        public ActionResult show()
        {
            ViewBag.sh = d.adms;
            return View();
        }
    }
}
