/*
 * Stand-in for the native SQLite.Interop library of System.Data.SQLite 1.0.111.
 *
 * The NuGet package only ships that library for Windows and x86-64 Linux. This file exports
 * the `*_interop` / `interop_*` entry points the managed System.Data.SQLite.dll P/Invokes and
 * hands the work on to the system libsqlite3 (it is linked with -lsqlite3, so every plain
 * `sqlite3_*` entry point the managed code calls resolves through that dependency).
 * Built as libSQLite.Interop.so by SQLite.Interop.targets; Mono finds it beside the assembly.
 *
 * Entry points that need SQLite internals (collation sequence of a function context, cursor
 * row ids, index column info) are not supported and return an error or nothing.
 */
#include <sqlite3.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static int u16len(const void *p) /* length in bytes of a NUL-terminated UTF-16 string */
{
    const unsigned short *s = (const unsigned short *)p;
    int n = 0;
    if (!s) return 0;
    while (s[n]) n++;
    return n * 2;
}

static const char *with_len(const char *p, int *plen)
{
    *plen = p ? (int)strlen(p) : 0;
    return p;
}

static const void *with_len16(const void *p, int *plen)
{
    *plen = u16len(p);
    return p;
}

/* ---- SQL functions the EF6 provider's generated SQL relies on ---- */

static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    (void)argc; (void)argv;
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

/* Number of UTF-8 characters in the first n bytes of s. */
static int utf8_chars(const unsigned char *s, int n)
{
    int i, c = 0;
    for (i = 0; i < n; i++)
        if ((s[i] & 0xC0) != 0x80) c++;
    return c;
}

/* charindex(needle, haystack [, start]): 1-based character position of needle, 0 if absent. */
static void charindex(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    const unsigned char *needle, *hay;
    int nlen, hlen, start = 1, pos, i;
    if (sqlite3_value_type(argv[0]) == SQLITE_NULL || sqlite3_value_type(argv[1]) == SQLITE_NULL ||
        (argc > 2 && sqlite3_value_type(argv[2]) == SQLITE_NULL)) {
        sqlite3_result_null(ctx);
        return;
    }
    needle = sqlite3_value_text(argv[0]);
    nlen = sqlite3_value_bytes(argv[0]);
    hay = sqlite3_value_text(argv[1]);
    hlen = sqlite3_value_bytes(argv[1]);
    if (argc > 2) start = sqlite3_value_int(argv[2]);
    if (start < 1) start = 1;
    if (!needle || !hay) { sqlite3_result_int(ctx, 0); return; }
    /* byte offset of character number `start` */
    for (i = 0, pos = 1; i < hlen && pos < start; ) {
        i++;
        while (i < hlen && (hay[i] & 0xC0) == 0x80) i++;
        pos++;
    }
    if (pos < start) { sqlite3_result_int(ctx, 0); return; }
    for (; i + nlen <= hlen; i++) {
        if ((hay[i] & 0xC0) == 0x80) continue;
        if (memcmp(hay + i, needle, nlen) == 0) {
            sqlite3_result_int(ctx, utf8_chars(hay, i) + 1);
            return;
        }
    }
    sqlite3_result_int(ctx, 0);
}

static void register_functions(sqlite3 *db)
{
    sqlite3_create_function(db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    sqlite3_create_function(db, "charindex", 2, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
    sqlite3_create_function(db, "charindex", 3, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
}

/* ---- library information ---- */

EXPORT const char *interop_libversion(void) { return "1.0.111.0"; }
EXPORT const char *interop_sourceid(void) { return "stand-in for SQLite.Interop, see SQLite.Interop.c"; }
EXPORT const char *interop_compileoption_get(int n) { (void)n; return 0; }
EXPORT int interop_compileoption_used(const char *name) { (void)name; return 0; }

/* ---- connections ---- */

EXPORT int sqlite3_open_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **ppdb)
{
    int rc;
    (void)extFuncs;
    rc = sqlite3_open_v2(filename, ppdb, flags, (vfs && *vfs) ? vfs : 0);
    if (rc == SQLITE_OK && *ppdb) register_functions(*ppdb);
    return rc;
}

EXPORT int sqlite3_open16_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **ppdb)
{
    int rc = sqlite3_open_interop(filename, vfs, flags, extFuncs, ppdb);
    if (rc == SQLITE_OK && *ppdb) /* takes effect only on a new, empty database */
        sqlite3_exec(*ppdb, "PRAGMA encoding = \"UTF-16\"", 0, 0, 0);
    return rc;
}

EXPORT int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
EXPORT int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
EXPORT const char *sqlite3_errmsg_interop(sqlite3 *db, int *plen) { return with_len(sqlite3_errmsg(db), plen); }
EXPORT int sqlite3_malloc_size_interop(void *p) { return (int)sqlite3_msize(p); }

EXPORT int sqlite3_create_function_interop(sqlite3 *db, const char *name, int nArgs, int nType, void *pvUser,
    void (*func)(sqlite3_context *, int, sqlite3_value **),
    void (*fstep)(sqlite3_context *, int, sqlite3_value **),
    void (*ffinal)(sqlite3_context *), int needCollSeq)
{
    (void)needCollSeq;
    return sqlite3_create_function(db, name, nArgs, nType, pvUser, func, fstep, ffinal);
}

EXPORT int sqlite3_table_column_metadata_interop(sqlite3 *db, const char *dbName, const char *tblName,
    const char *colName, const char **pzDataType, const char **pzCollSeq, int *notNull, int *primaryKey,
    int *autoInc, int *dtLen, int *csLen)
{
    int rc = sqlite3_table_column_metadata(db, dbName, tblName, colName, pzDataType, pzCollSeq,
                                           notNull, primaryKey, autoInc);
    *dtLen = (rc == SQLITE_OK && *pzDataType) ? (int)strlen(*pzDataType) : 0;
    *csLen = (rc == SQLITE_OK && *pzCollSeq) ? (int)strlen(*pzCollSeq) : 0;
    return rc;
}

EXPORT int sqlite3_index_column_info_interop(sqlite3 *db, const char *catalog, const char *indexName,
    const char *columnName, int *sortOrder, int *onError, const char **pzColl, int *plen)
{
    (void)db; (void)catalog; (void)indexName; (void)columnName;
    *sortOrder = 0; *onError = 0; *pzColl = 0; *plen = 0;
    return SQLITE_ERROR;
}

/* ---- statements ---- */

EXPORT int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **ppstmt,
                                   const char **pztail, int *plen)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, ppstmt, pztail);
    *plen = (*pztail) ? nBytes - (int)(*pztail - sql) : 0;
    if (*plen < 0) *plen = 0;
    return rc;
}

EXPORT int sqlite3_finalize_interop(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
EXPORT int sqlite3_reset_interop(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }

EXPORT const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_bind_parameter_name(stmt, i), plen); }

EXPORT const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_column_name(stmt, i), plen); }
EXPORT const void *sqlite3_column_name16_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len16(sqlite3_column_name16(stmt, i), plen); }
EXPORT const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_column_decltype(stmt, i), plen); }
EXPORT const void *sqlite3_column_decltype16_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len16(sqlite3_column_decltype16(stmt, i), plen); }
EXPORT const char *sqlite3_column_database_name_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_column_database_name(stmt, i), plen); }
EXPORT const void *sqlite3_column_database_name16_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len16(sqlite3_column_database_name16(stmt, i), plen); }
EXPORT const char *sqlite3_column_table_name_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_column_table_name(stmt, i), plen); }
EXPORT const void *sqlite3_column_table_name16_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len16(sqlite3_column_table_name16(stmt, i), plen); }
EXPORT const char *sqlite3_column_origin_name_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len(sqlite3_column_origin_name(stmt, i), plen); }
EXPORT const void *sqlite3_column_origin_name16_interop(sqlite3_stmt *stmt, int i, int *plen)
{ return with_len16(sqlite3_column_origin_name16(stmt, i), plen); }

EXPORT const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int i, int *plen)
{
    const unsigned char *p = sqlite3_column_text(stmt, i);
    *plen = sqlite3_column_bytes(stmt, i);
    return p;
}

EXPORT const void *sqlite3_column_text16_interop(sqlite3_stmt *stmt, int i, int *plen)
{
    const void *p = sqlite3_column_text16(stmt, i);
    *plen = sqlite3_column_bytes16(stmt, i);
    return p;
}

EXPORT const unsigned char *sqlite3_value_text_interop(sqlite3_value *v, int *plen)
{
    const unsigned char *p = sqlite3_value_text(v);
    *plen = sqlite3_value_bytes(v);
    return p;
}

EXPORT const void *sqlite3_value_text16_interop(sqlite3_value *v, int *plen)
{
    const void *p = sqlite3_value_text16(v);
    *plen = sqlite3_value_bytes16(v);
    return p;
}

/* Need SQLite internals: report "not available". */
EXPORT int sqlite3_table_cursor_interop(sqlite3_stmt *stmt, int db, int rootPage)
{ (void)stmt; (void)db; (void)rootPage; return -1; }
EXPORT int sqlite3_cursor_rowid_interop(sqlite3_stmt *stmt, int cursor, sqlite3_int64 *prowid)
{ (void)stmt; (void)cursor; *prowid = 0; return SQLITE_ERROR; }

/* ---- user-defined function helpers ---- */

EXPORT const void *sqlite3_context_collseq_interop(sqlite3_context *ctx, int *ptype, int *enc, int *plen)
{ (void)ctx; *ptype = 0; *enc = 0; *plen = 0; return 0; }

EXPORT int sqlite3_context_collcompare_interop(sqlite3_context *ctx, const void *p1, int p1len,
                                               const void *p2, int p2len)
{
    int n = p1len < p2len ? p1len : p2len, c;
    (void)ctx;
    c = memcmp(p1, p2, (size_t)n);
    return c ? c : p1len - p2len;
}

/* ---- backup and blob handles ---- */

EXPORT int sqlite3_backup_finish_interop(sqlite3_backup *p) { return sqlite3_backup_finish(p); }
EXPORT int sqlite3_blob_close_interop(sqlite3_blob *p) { return sqlite3_blob_close(p); }
