/* Stand-in of Windows' iphlpapi.dll SendARP for machines without Windows: it looks the address up
   in the ARP table, WINDOWS_NETWORK/arp when that file exists (default folder: "network"), else
   /proc/net/arp, both in /proc/net/arp's format. Built into libiphlpapi.so beside the program. */
#include <arpa/inet.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int SendARP(unsigned int destIp, unsigned int srcIp, unsigned char *mac, int *length)
{
    char path[4096], line[512], ip[64], hw[64];
    unsigned int b[6];
    const char *network = getenv("WINDOWS_NETWORK");
    FILE *table;
    (void)srcIp;
    snprintf(path, sizeof path, "%s/arp", network ? network : "network");
    table = fopen(path, "r");
    if (!table)
        table = fopen("/proc/net/arp", "r");
    if (!table)
        return 67;
    while (fgets(line, sizeof line, table))
    {
        if (sscanf(line, "%63s %*s %*s %63s", ip, hw) == 2 && inet_addr(ip) == destIp
            && sscanf(hw, "%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]) == 6)
        {
            for (int i = 0; i < 6; i++)
                mac[i] = (unsigned char)b[i];
            *length = 6;
            fclose(table);
            return 0;
        }
    }
    fclose(table);
    return 67; /* ERROR_BAD_NET_NAME */
}
