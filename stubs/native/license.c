/*
 * Stand-in for the licence library that 002's License Key tab loads from Documentation\res\ of
 * the install root. The licence check stays in force: IsLicenseValid refuses every key, and
 * GetSerialNoInfo and GetLicensedBarcodeTypes describe none. The stored keys are kept in
 * license.keys beside this library, '\0'-separated as the form saves them.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define KEY_LENGTH 32

static void KeysFile(char *path, size_t size)
{
    Dl_info info;
    dladdr((void *)KeysFile, &info);
    snprintf(path, size, "%s", info.dli_fname);
    char *name = strrchr(path, '/');
    name = name ? name + 1 : path;
    snprintf(name, size - (size_t)(name - path), "license.keys");
}

int IsLicenseValid(const char *serialNo, int softwareType)
{
    return 0;
}

int GetSerialNoInfo(const char *serialNo, int *trial, unsigned char *productType, unsigned char *technologyType,
    unsigned char *softwareEdition, unsigned char *licenseType, unsigned short *year, unsigned char *month,
    unsigned char *day, unsigned char *userCount, unsigned short *userID, int *productFamily)
{
    return 0;
}

int GetLicensedBarcodeTypes(char *typeDescription, unsigned char licenseType)
{
    return 0;
}

/* Returns the stored keys in records of KEY_LENGTH + 1 bytes (the key, then '\0'), to be
 * released with free(), and their number in serialCount. */
char *ReadDotNetTwainAllSerialNos(int softwareType, int *serialCount)
{
    char path[4096];
    char stored[64 * 1024];
    size_t length = 0;
    KeysFile(path, sizeof path);
    FILE *file = fopen(path, "rb");
    if (file)
    {
        length = fread(stored, 1, sizeof stored, file);
        fclose(file);
    }

    int count = 0;
    char *buffer = malloc((length + 1) / 2 * (KEY_LENGTH + 1) + 1);
    for (size_t start = 0; start < length; )
    {
        size_t end = start;
        while (end < length && stored[end] != '\0')
        {
            end++;
        }
        if (end > start)
        {
            char *record = buffer + count * (KEY_LENGTH + 1);
            memset(record, 0, KEY_LENGTH + 1);
            memcpy(record, stored + start, end - start < KEY_LENGTH ? end - start : KEY_LENGTH);
            count++;
        }
        start = end + 1;
    }
    *serialCount = count;
    return buffer;
}

int SaveDotNetTwainAllSerialNosToFile(const char *serials, int length, int softwareType)
{
    char path[4096];
    KeysFile(path, sizeof path);
    FILE *file = fopen(path, "wb");
    if (!file)
    {
        return 0;
    }
    size_t written = fwrite(serials, 1, (size_t)length, file);
    fclose(file);
    return written == (size_t)length;
}
