/*
 * Stand-in for pcoem3.dll, the native branding library that Jallavik.Shared.Pcoem calls.
 * Built by projects/Jallavik.Shared.Pcoem as libpcoem3.so; the assembly's .dll.config maps the
 * DllImport names "pcoem3.dll" and "x64\pcoem3.dll" to it. Only the called exports are here.
 * Strings come in as UTF-16 (CharSet.Unicode) and go out as UTF-8, which is what Mono's
 * Marshal.PtrToStringAuto reads on Linux. The returned strings stay owned by the library.
 */
#include <stdint.h>
#include <string.h>

static const char *NOT_FOUND = "<pcoem_string_not_found>";

static const struct { const char *key; const char *value; } names[] = {
    { "PN_ESTATICSVC_SHORT", "Jallavik Analytics" },
    { "PN_ESTATICSVC_LONG", "Jallavik Analytics" },
    { "COMPANYNAME", "Jallavik" },
    { "COMPANY_NAME_SHORT", "Jallavik" },
    { "COMPANYWEBSITE", "www.jallavik.de" },
    { "SUPPORTWEBSITE", "support.jallavik.de" },
    { "COMPANYEMAIL", "info@jallavik.de" },
};

static const struct { uint32_t id; const char *value; } ids[] = {
    { 13, "Software\\JALLAVIK\\CalendarReplication" },
    { 14, "Software\\JALLAVIK\\CalendarReplication\\Admin" },
};

/* The OEM id of this branding: PCOEMID_JALLAVIK, the first member of the PCOEMID enum. */
uint32_t OEMGetOEMID(void)
{
    return 0;
}

const char *OEMGetStringByID(uint32_t id)
{
    for (size_t i = 0; i < sizeof ids / sizeof ids[0]; i++)
        if (ids[i].id == id)
            return ids[i].value;
    return NOT_FOUND;
}

/* Takes the key with or without the "<BrandingList>" prefix. */
const char *OEMGetString(const uint16_t *szString)
{
    char key[128];
    size_t n = 0;
    if (szString == NULL)
        return NOT_FOUND;
    while (szString[n] != 0 && n < sizeof key - 1) {
        key[n] = szString[n] < 128 ? (char)szString[n] : '?';
        n++;
    }
    key[n] = 0;
    const char *k = strncmp(key, "<BrandingList>", 14) == 0 ? key + 14 : key;
    for (size_t i = 0; i < sizeof names / sizeof names[0]; i++)
        if (strcmp(names[i].key, k) == 0)
            return names[i].value;
    return NOT_FOUND;
}
