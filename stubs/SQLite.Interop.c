/* Stand-in for the native SQLite.Interop.dll that System.Data.SQLite 1.0.115.5 calls, whose
   package ships none for linux-arm64. Each entry point, under the hashed name the managed DLL
   imports, hands on to Debian's libsqlite3. Only the entry points the site calls are here.
   Built into src/bin/SQLite.Interop.dll by src/DatabaseMgmt.csproj. */
#include <sqlite3.h>
#include <string.h>

typedef sqlite3 *D;
typedef sqlite3_stmt *S;
#define LEN(e) { const char *r = (e); *len = r ? (int)strlen(r) : 0; return r; }

static void last_rows_affected(sqlite3_context *c, int n, sqlite3_value **v)
{ sqlite3_result_int(c, sqlite3_changes(sqlite3_context_db_handle(c))); }

int SIfcfad09d1b0a60ec(const char *file, const char *vfs, int flags, int ext, D *db) /* open_interop */
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK)
        rc = sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    return rc;
}
int SIa1d7e21a548b910c(D db) { return sqlite3_close_v2(db); } /* close_interop */
int SIdca7c218fe9393fb(D db, const char *sql, int n, S *st, const char **rest, int *nrest) /* prepare_interop */
{
    int rc = sqlite3_prepare_v2(db, sql, n, st, rest);
    *nrest = n - (int)(*rest - sql);
    return rc;
}
int SI9c6d7cd7b7d38055(S st) { return sqlite3_step(st); }
int SI7a4943591207dd14(S st) { return sqlite3_reset(st); } /* reset_interop */
int SIdbbe1b52f304f379(S st) { return sqlite3_finalize(st); } /* finalize_interop */
int SIf8ee6276be88ce12(S st) { return sqlite3_column_count(st); }
const char *SI64119fb980b7e962(S st, int i, int *len) LEN(sqlite3_column_name(st, i)) /* column_name_interop */
const char *SI8dd2c969f2a6a31e(S st, int i, int *len) LEN(sqlite3_column_decltype(st, i)) /* column_decltype_interop */
int SI4983499b64278231(S st, int i) { return sqlite3_column_type(st, i); }
long long SIf8364af380546f2d(S st, int i) { return sqlite3_column_int64(st, i); }
int SIbff6307869d58daf(S st, int i) { return sqlite3_column_int(st, i); }
const unsigned char *SIe2cb515ade8c0235(S st, int i, int *len) /* column_text_interop */
{
    const unsigned char *r = sqlite3_column_text(st, i);
    *len = sqlite3_column_bytes(st, i);
    return r;
}
int SI31a566678d8c54ab(S st) { return sqlite3_bind_parameter_count(st); }
const char *SIa9b758d3ae2e9aea(S st, int i, int *len) LEN(sqlite3_bind_parameter_name(st, i)) /* bind_parameter_name_interop */
int SIde347320a2d725fa(S st, int i, int v) { return sqlite3_bind_int(st, i, v); }
int SI2bc16556d60ccfcd(S st, int i, const char *v, int n, void *r) { return sqlite3_bind_text(st, i, v, n, SQLITE_TRANSIENT); }
const char *SI9bf461db9bf83c22(D db, int *len) LEN(sqlite3_errmsg(db)) /* errmsg_interop */
const char *SIdfd4d81e1791b463(int rc) { return sqlite3_errstr(rc); }
int SI6e6c544c028b2de9(D db) { return sqlite3_changes(db); } /* changes_interop */
int SI3d45b939740dff51(D db) { return sqlite3_get_autocommit(db); }
int SI8e33e5864c547f3f(D db, int ms) { return sqlite3_busy_timeout(db, ms); }
void *SIfd52d1389825aac4(D db, int (*f)(void *), void *u) { return sqlite3_commit_hook(db, f, u); }
void *SIea4313bfab0cfe57(D db, void (*f)(void *), void *u) { return sqlite3_rollback_hook(db, f, u); }
void *SI546abd8b90c0f48d(D db, void (*f)(void *, int, const char *, const char *, sqlite3_int64), void *u)
{ return sqlite3_update_hook(db, f, u); }
long SI3f8b1cdb4dc92eff(D db, unsigned m, int (*f)(unsigned, void *, void *, void *), void *u)
{ return sqlite3_trace_v2(db, m, f, u); }
long SI2c7820fd77bf7594(D db, int (*f)(void *, int, const char *, const char *, const char *, const char *), void *u)
{ return sqlite3_set_authorizer(db, f, u); }
void SI4ceb9ee614df7639(D db, int (*f)(void *, int), void *u) { sqlite3_busy_handler(db, f, u); }
void SI0a8f1a0337a9feb7(D db, int n, int (*f)(void *), void *u) { sqlite3_progress_handler(db, n, f, u); }
int SIa069da76968b7553(int op, void *a, void *b) { return sqlite3_config(op, a, b); } /* config_none, _int, _log */
int SI00b5de0dbe05adc8(void) { return sqlite3_libversion_number(); }
int SIb4089165600bb7f5(S st) { return sqlite3_stmt_readonly(st); }
void SIfc350ae509dc2b53(void *p) { sqlite3_free(p); }
