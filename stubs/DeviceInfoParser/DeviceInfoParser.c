/*
 * Stand-in for DeviceInfoParser.dll, the native device feature database that CDeviceFeatureParser
 * calls, which this machine does not have. The project's build compiles it with the machine's C
 * compiler into a shared library named DeviceInfoParser.dll beside the program.
 *
 * It reads its feature file DeviceFeature.ini when an instance is created: the one in the current
 * directory, else the one beside the library itself. The format:
 *   [vid_07ca&pid_0001]       a section per device id
 *   IsWebCam=False            key=value lines of that device; the keys are the Description texts
 *                             of CDeviceFeatureParser.DeviceFeature
 *   ; or # starts a comment line; blank lines are passed over; spaces around ids, keys and
 *   values are trimmed.
 * A device is the first section whose id appears in the display name, in any letter case.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define FEATURE_FILE "DeviceFeature.ini"

typedef struct
{
    int nSection;
    char *strKey;
    char *strValue;
} FEATURE;

typedef struct
{
    char **arSectionId;
    int nSectionCount;
    FEATURE *arFeature;
    int nFeatureCount;
} INSTANCE;

static char *Trim(char *str)
{
    char *pEnd;
    while (isspace((unsigned char)*str))
        str++;
    pEnd = str + strlen(str);
    while (pEnd > str && isspace((unsigned char)pEnd[-1]))
        *--pEnd = '\0';
    return str;
}

static char *Lower(const char *str)
{
    char *strLower = strdup(str);
    for (char *p = strLower; *p; p++)
        *p = (char)tolower((unsigned char)*p);
    return strLower;
}

/* Copies str into the caller's buffer when it fits with its terminator; else writes nothing. */
static int CopyOut(const char *str, char *strValue, int nMaxSize)
{
    if ((int)strlen(str) >= nMaxSize)
        return 0;
    strcpy(strValue, str);
    return 1;
}

/* The feature file of the current directory, else the one in the folder this library was loaded from. */
static FILE *OpenFeatureFile(void)
{
    Dl_info objInfo;
    char strPath[4096];
    const char *strFolderEnd;
    FILE *pFile = fopen(FEATURE_FILE, "r");
    if (pFile != NULL || dladdr((void *)OpenFeatureFile, &objInfo) == 0 || (strFolderEnd = strrchr(objInfo.dli_fname, '/')) == NULL)
        return pFile;
    snprintf(strPath, sizeof(strPath), "%.*s/%s", (int)(strFolderEnd - objInfo.dli_fname), objInfo.dli_fname, FEATURE_FILE);
    return fopen(strPath, "r");
}

void *CreateInstance(void)
{
    INSTANCE *pInstance = calloc(1, sizeof(INSTANCE));
    FILE *pFile = OpenFeatureFile();
    char strLine[4096];
    if (pFile == NULL)
        return pInstance;
    while (fgets(strLine, sizeof(strLine), pFile) != NULL)
    {
        char *str = Trim(strLine);
        char *pSplit;
        if (*str == '\0' || *str == ';' || *str == '#')
            continue;
        if (*str == '[' && str[strlen(str) - 1] == ']')
        {
            str[strlen(str) - 1] = '\0';
            pInstance->arSectionId = realloc(pInstance->arSectionId, (pInstance->nSectionCount + 1) * sizeof(char *));
            pInstance->arSectionId[pInstance->nSectionCount++] = Lower(Trim(str + 1));
        }
        else if ((pSplit = strchr(str, '=')) != NULL && pInstance->nSectionCount > 0)
        {
            FEATURE *pFeature;
            *pSplit = '\0';
            pInstance->arFeature = realloc(pInstance->arFeature, (pInstance->nFeatureCount + 1) * sizeof(FEATURE));
            pFeature = &pInstance->arFeature[pInstance->nFeatureCount++];
            pFeature->nSection = pInstance->nSectionCount - 1;
            pFeature->strKey = strdup(Trim(str));
            pFeature->strValue = strdup(Trim(pSplit + 1));
        }
    }
    fclose(pFile);
    return pInstance;
}

void DisposeInstance(void *pInstance)
{
    INSTANCE *p = pInstance;
    for (int i = 0; i < p->nSectionCount; i++)
        free(p->arSectionId[i]);
    for (int i = 0; i < p->nFeatureCount; i++)
    {
        free(p->arFeature[i].strKey);
        free(p->arFeature[i].strValue);
    }
    free(p->arSectionId);
    free(p->arFeature);
    free(p);
}

/* The value of strKey for the device named in strDisplayName; 0 when there is none. */
int GetDeviceInfo(void *pInstance, const char *strDisplayName, const char *strKey, char *strValue, int nMaxSize)
{
    INSTANCE *p = pInstance;
    char *strName = Lower(strDisplayName);
    int nSection = -1;
    int bFound = 0;
    for (int i = 0; i < p->nSectionCount && nSection < 0; i++)
    {
        if (strstr(strName, p->arSectionId[i]) != NULL)
            nSection = i;
    }
    free(strName);
    for (int i = 0; i < p->nFeatureCount && !bFound; i++)
    {
        if (p->arFeature[i].nSection == nSection && strcmp(p->arFeature[i].strKey, strKey) == 0)
            bFound = CopyOut(p->arFeature[i].strValue, strValue, nMaxSize);
    }
    return bFound;
}

/* Every device id of the file, comma-separated; 0 when they do not fit. */
int GetAllDevicePnpId(void *pInstance, char *strValue, int nMaxSize)
{
    INSTANCE *p = pInstance;
    size_t nLength = 1;
    char *strList;
    int bFit;
    for (int i = 0; i < p->nSectionCount; i++)
        nLength += strlen(p->arSectionId[i]) + 1;
    strList = calloc(nLength, 1);
    for (int i = 0; i < p->nSectionCount; i++)
    {
        if (i > 0)
            strcat(strList, ",");
        strcat(strList, p->arSectionId[i]);
    }
    bFit = CopyOut(strList, strValue, nMaxSize);
    free(strList);
    return bFit;
}
