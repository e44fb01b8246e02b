#!/usr/bin/env python3
# Starts the site (start.sh) on a copy of src/ with a fresh database, drives it over HTTP as a
# user would, and ends with "N passed, N failed".
import os, re, shutil, signal, sqlite3, subprocess, sys, tempfile, time, traceback
import urllib.error, urllib.parse, urllib.request, http.cookiejar

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PORT = os.environ.get("TEST_PORT", "8181")
URL = "http://127.0.0.1:" + PORT
opener = urllib.request.build_opener(urllib.request.HTTPCookieProcessor(http.cookiejar.CookieJar()))


def get(path, data=None):
    try:
        with opener.open(URL + path, data, timeout=120) as r:
            return r.status, r.read().decode(), r.url
    except urllib.error.HTTPError as e:
        return e.code, e.read().decode(), e.url


def post(path, fields):
    hidden = dict(re.findall(r'name="([^"]+)" type="hidden" value="([^"]*)"', get(path)[1]))
    return get(path, urllib.parse.urlencode(dict(hidden, **fields)).encode())


def rows(sql, *args):
    with sqlite3.connect(DB) as c:
        return c.execute(sql, args).fetchall()


def add_author(name, book):
    with sqlite3.connect(DB) as c:
        return c.execute("INSERT INTO Authors (authorName, bookID) VALUES (?, ?)", (name, book)).lastrowid


def test_list():
    add_author("Frank Herbert", 1)
    status, body, _ = get("/Authors")
    assert status == 200 and "Frank Herbert" in body and "Dune" in body, body


def test_home():
    status, body, _ = get("/")
    assert status == 200 and 'href="/Authors"' in body, body


def test_details():
    status, body, _ = get("/Authors/Details/%d" % add_author("Jane Austen", 2))
    assert status == 200 and "Jane Austen" in body and "Emma" in body, body


def test_create():
    assert '<option value="2">Emma</option>' in get("/Authors/Create")[1]
    status, body, url = post("/Authors/Create", {"authorName": "Ursula Le Guin", "bookID": 2})
    assert status == 200 and url.endswith("/Authors"), url
    assert rows("SELECT bookID FROM Authors WHERE authorName = 'Ursula Le Guin'") == [(2,)]


def test_edit():
    id = add_author("Mary Shelley", 1)
    url = post("/Authors/Edit/%d" % id, {"authorName": "Mary W. Shelley", "bookID": 2})[2]
    assert url.endswith("/Authors"), url
    assert rows("SELECT authorName, bookID FROM Authors WHERE authorID = ?", id) == [("Mary W. Shelley", 2)]


def test_delete():
    id = add_author("Nobody", 1)
    url = post("/Authors/Delete/%d" % id, {})[2]
    assert url.endswith("/Authors") and rows("SELECT * FROM Authors WHERE authorID = ?", id) == [], url


def test_error_paths():
    for action in ("Details", "Edit", "Delete"):
        assert get("/Authors/" + action)[0] == 400, action
        assert get("/Authors/%s/999" % action)[0] == 404, action
    count = rows("SELECT COUNT(*) FROM Authors")
    status, body, url = post("/Authors/Create", {"authorName": "", "bookID": 1})
    assert url.endswith("/Authors/Create") and "* Required" in body, body
    assert rows("SELECT COUNT(*) FROM Authors") == count


SITE = tempfile.mkdtemp()
shutil.copytree(os.path.join(ROOT, "src"), SITE, dirs_exist_ok=True, ignore=shutil.ignore_patterns("*.db", "obj"))
DB = os.path.join(SITE, "App_Data", "Library.db")
site = subprocess.Popen([os.path.join(ROOT, "start.sh")], start_new_session=True, stdout=subprocess.DEVNULL,
                        env=dict(os.environ, SITE=SITE, PORT=PORT, FCGI_PORT=os.environ.get("TEST_FCGI_PORT", "9181")))
passed = failed = 0
try:
    for _ in range(120):
        try:
            urllib.request.urlopen(URL + "/Authors", timeout=120)
            break
        except (urllib.error.URLError, ConnectionError):
            time.sleep(1)
    with sqlite3.connect(DB) as c:  # start.sh created the database from schema.sql
        c.executemany("INSERT INTO Books (bookName, ISBN) VALUES (?, ?)", [("Dune", "0441013597"), ("Emma", "0141439580")])
    for name, test in [(n, f) for n, f in list(globals().items()) if n.startswith("test_")]:
        try:
            test()
            passed += 1
            print("PASS", name)
        except Exception:
            failed += 1
            print("FAIL", name)
            traceback.print_exc()
finally:
    os.killpg(site.pid, signal.SIGTERM)
    site.wait()
    shutil.rmtree(SITE)
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
