/*
 * Serves list, detail, create, edit and delete pages for authors through one database context that
 * each controller instance owns and disposes. GET actions that take an id answer 400 when it is
 * missing and 404 when no author has that key. Successful POSTs save and redirect to Index, while
 * invalid ones show the form again. The book dropdown is rebuilt on every form render because
 * ViewBag data does not carry over between requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using DatabaseMgmt.Views;

namespace DatabaseMgmt.Controllers
{
    public class AuthorsController : Controller
    {
        /// <summary>
        /// Created with the controller and released in Dispose, so the entities it tracks live only
        /// as long as this controller.
        /// </summary>
        private LibraryManagementSystemEntities db = new LibraryManagementSystemEntities();

        // GET: Authors
        public ActionResult Index()
        {
            // Include loads each author's Book in the same query, so the list can show book names
            // without a separate load per row.
            var authors = db.Authors.Include(a => a.Book);
            return View(authors.ToList());
        }

        // GET: Authors/Details/5
        public ActionResult Details(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Author author = db.Authors.Find(id);
            if (author == null)
            {
                return HttpNotFound();
            }
            return View(author);
        }

        // GET: Authors/Create
        public ActionResult Create()
        {
            // Builds the book dropdown, with bookID as each option's value and bookName as its
            // visible text.
            ViewBag.bookID = new SelectList(db.Books, "bookID", "bookName");
            return View();
        }

        // POST: Authors/Create
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create([Bind(Include = "authorID,authorName,bookID")] Author author)
        {
            // Only the three listed fields are bound from the form; IsValid is false when, for
            // example, authorName is blank, because of its Required rule.
            if (ModelState.IsValid)
            {
                db.Authors.Add(author);
                db.SaveChanges();
                return RedirectToAction("Index");
            }

            // Passing author.bookID keeps the user's chosen book selected when the form comes back
            // with errors.
            ViewBag.bookID = new SelectList(db.Books, "bookID", "bookName", author.bookID);
            return View(author);
        }

        // GET: Authors/Edit/5
        public ActionResult Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Author author = db.Authors.Find(id);
            if (author == null)
            {
                return HttpNotFound();
            }
            ViewBag.bookID = new SelectList(db.Books, "bookID", "bookName", author.bookID);
            return View(author);
        }

        // POST: Authors/Edit/5
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit([Bind(Include = "authorID,authorName,bookID")] Author author)
        {
            if (ModelState.IsValid)
            {
                // Attaching the bound author as Modified marks every scalar column as changed, so
                // SaveChanges updates all fields of the row with this authorID without loading it
                // first.
                db.Entry(author).State = EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            ViewBag.bookID = new SelectList(db.Books, "bookID", "bookName", author.bookID);
            return View(author);
        }

        // GET: Authors/Delete/5
        public ActionResult Delete(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Author author = db.Authors.Find(id);
            if (author == null)
            {
                return HttpNotFound();
            }
            return View(author);
        }

        // POST: Authors/Delete/5
        [HttpPost, ActionName("Delete")]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteConfirmed(int id)
        {
            // ActionName maps this POST to the Delete URL, so the confirmation form posts back to
            // the same address that the GET used.
            Author author = db.Authors.Find(id);
            db.Authors.Remove(author);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the context and its connection; the base call runs
            // in both cases.
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
