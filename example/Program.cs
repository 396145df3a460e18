/*
 * Reads one PNR detail reply as JSON from standard input and prints either its error or, for each
 * PNR, its status, segments, passengers and subtotal.
 */
using System;
using System.Text.Json;
using Models;

// Reads an ApiPnrDetailResponse in JSON from standard input and prints it.
var reply = JsonSerializer.Deserialize<ApiPnrDetailResponse>(Console.In.ReadToEnd());
if (reply.IsError)
{
    Console.WriteLine($"error {reply.ErrorCode}: {reply.Message}");
    return;
}
// Lists absent from the JSON stay null, so each one falls back to an empty collection and its loop
// is skipped.
foreach (var pnr in reply.PnrResponse ?? new())
{
    Console.WriteLine($"PNR {pnr.Pnr}: {pnr.StatusDescription}");
    foreach (var s in pnr.Segment ?? Array.Empty<SegmentInfo>())
        Console.WriteLine($"  {s.airline}{s.flightnumber} {s.date} {s.time} {s.leave}-{s.arrival}");
    foreach (var p in pnr.Passenger ?? Array.Empty<PassengerInfo>())
        Console.WriteLine($"  {p.name} {p.saleprice?.subprice}");
    Console.WriteLine($"  SubTotal {pnr.SubTotal}");
}
