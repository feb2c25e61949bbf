/*
 * Builds three PortfolioStrategyMeta and three Time2TargetRiskElement records and sorts each list
 * with List.Sort, which uses the types' own CompareTo. It prints both lists in sorted order, then
 * checks a fresh record against the first sorted element for equality and matching hash.
 */
using System;
using System.Collections.Generic;
using NORMETO.TeltaLin.SDK.Strategies;

// Makes a few records, sorts them, compares two for equality and prints them.
var metas = new List<PortfolioStrategyMeta>
{
    new PortfolioStrategyMeta(7, "MOM", "exposure", "risk", "ir", "weights", "instruments", "indicators", "compound", "analyse"),
    new PortfolioStrategyMeta(3, "VAL", "exposure", "risk", "ir", "weights", "instruments", "indicators", "compound", "analyse"),
    new PortfolioStrategyMeta(3, "CARRY", "exposure", "risk", "ir", "weights", "instruments", "indicators", "compound", "analyse"),
};
metas.Sort();
foreach (var meta in metas)
    Console.WriteLine(meta);

var start = new DateTime(2024, 1, 2);
var elements = new List<Time2TargetRiskElement>
{
    new Time2TargetRiskElement(100.0, start, 92.5, start.AddDays(40), 0.08, start.AddDays(180), start.AddDays(200), true),
    new Time2TargetRiskElement(100.0, start, 88.0, start.AddDays(25), 0.03, start.AddDays(180), start.AddDays(200), false),
    new Time2TargetRiskElement(95.0, start, 90.0, start.AddDays(10), 0.05, start.AddDays(120), start.AddDays(200), true),
};
elements.Sort();
foreach (var element in elements)
    Console.WriteLine(element);

// Repeats the third element's arguments exactly; the printed result depends on which element Sort
// put first.
var copy = new Time2TargetRiskElement(95.0, start, 90.0, start.AddDays(10), 0.05, start.AddDays(120), start.AddDays(200), true);
Console.WriteLine($"Equal to the first element: {copy.Equals(elements[0])}, same hash: {copy.GetHashCode() == elements[0].GetHashCode()}");
