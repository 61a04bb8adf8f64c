/*
 * Maps two-digit text keys to unlock costs, each stored as text in the value X unit form that
 * fruitTreesData.GetNumOrUnitNum splits. Init must run once on an instance before GetnewPlanting
 * reads from keyValuePairs. A second Init on the same instance throws ArgumentException, because
 * Dictionary.Add rejects keys already present.
 */
using System.Collections.Generic;
using UnityEngine;

public class FruitTreesTable 
{
    /// <summary>
    /// One table row, made only of the cost text and set once by the constructor.
    /// </summary>
    public class PlantingTable
    {
        public string unlockCost;


        public PlantingTable(string unlockCost)
        {
            this.unlockCost = unlockCost;

        }
    }
   
    /// <summary>
    /// Only Init fills this. Keys run 01 to 06, 11 to 16 and so on up to 96. Within each ten,
    /// digits 1 to 4 carry rising unit indexes, for example units 1 to 4 for keys 01 to 04. Every
    /// key ending in 5 or 6 holds 30.0X1.
    /// </summary>
    public Dictionary<string, PlantingTable> keyValuePairs = new Dictionary<string, PlantingTable>();

    /// <summary>
    /// Example: key "13" returns "20.0X4". A missing key is logged, but the indexer still runs and
    /// throws KeyNotFoundException, so only keys that Init added can be passed.
    /// </summary>
    public string GetnewPlanting(string index)
    {
        if (!keyValuePairs.ContainsKey(index))
        {
            Debug.Log( "索引出错：" + index);
        }
        return keyValuePairs[index].unlockCost;
    }

    /// <summary>
    /// Adds sixty rows, six for each tens digit. Keys are text, so "1" or "001" will not find the
    /// row stored under "01".
    /// </summary>
    public void Init()
    {
        keyValuePairs.Add("01",new PlantingTable("100X1"));
        keyValuePairs.Add("02",new PlantingTable("50.0X2"));
        keyValuePairs.Add("03",new PlantingTable("25.0X3"));
        keyValuePairs.Add("04",new PlantingTable("13.0X4"));

        keyValuePairs.Add("05",new PlantingTable("30.0X1"));
        keyValuePairs.Add("06",new PlantingTable("30.0X1")); 
             
        keyValuePairs.Add("11",new PlantingTable("5.0X2"));
        keyValuePairs.Add("12",new PlantingTable("10.0X3"));
        keyValuePairs.Add("13",new PlantingTable("20.0X4"));
        keyValuePairs.Add("14",new PlantingTable("40.0X5"));

        keyValuePairs.Add("15",new PlantingTable("30.0X1"));
        keyValuePairs.Add("16",new PlantingTable("30.0X1"));
                     
        keyValuePairs.Add("21",new PlantingTable("500X2"));
        keyValuePairs.Add("22",new PlantingTable("25.0X3"));
        keyValuePairs.Add("23",new PlantingTable("25.0X4"));
        keyValuePairs.Add("24",new PlantingTable("25.0X5"));

        keyValuePairs.Add("25",new PlantingTable("30.0X1"));
        keyValuePairs.Add("26",new PlantingTable("30.0X1")); 

        keyValuePairs.Add("31",new PlantingTable("500X2"));
        keyValuePairs.Add("32",new PlantingTable("500X3"));
        keyValuePairs.Add("33",new PlantingTable("500X4"));
        keyValuePairs.Add("34",new PlantingTable("500X5"));

        keyValuePairs.Add("35",new PlantingTable("30.0X1"));
        keyValuePairs.Add("36",new PlantingTable("30.0X1"));

        keyValuePairs.Add("41",new PlantingTable("50.0X4"));
        keyValuePairs.Add("42",new PlantingTable("100X5"));
        keyValuePairs.Add("43",new PlantingTable("150X6"));
        keyValuePairs.Add("44",new PlantingTable("200X7"));

        keyValuePairs.Add("45",new PlantingTable("30.0X1"));
        keyValuePairs.Add("46",new PlantingTable("30.0X1"));

        keyValuePairs.Add("51",new PlantingTable("3.00X6"));
        keyValuePairs.Add("52",new PlantingTable("30.0X7"));
        keyValuePairs.Add("53",new PlantingTable("60.0X8"));
        keyValuePairs.Add("54",new PlantingTable("90.0X9"));

        keyValuePairs.Add("55",new PlantingTable("30.0X1"));
        keyValuePairs.Add("56",new PlantingTable("30.0X1"));

        keyValuePairs.Add("61",new PlantingTable("28.0X7"));
        keyValuePairs.Add("62",new PlantingTable("14.0X8"));
        keyValuePairs.Add("63",new PlantingTable("7.00X9"));
        keyValuePairs.Add("64",new PlantingTable("3.54X10"));

        keyValuePairs.Add("65",new PlantingTable("30.0X1"));
        keyValuePairs.Add("66",new PlantingTable("30.0X1"));

        keyValuePairs.Add("71",new PlantingTable("4.00X9"));
        keyValuePairs.Add("72",new PlantingTable("8.75X10"));
        keyValuePairs.Add("73",new PlantingTable("30.6X11"));
        keyValuePairs.Add("74",new PlantingTable("107X12"));

        keyValuePairs.Add("75",new PlantingTable("30.0X1"));
        keyValuePairs.Add("76",new PlantingTable("30.0X1"));

        // Here the value parts do not rise with the units: 81 is 10X11 and 84 is 2.16X15, so a
        // row's size depends on value and unit read together.
        keyValuePairs.Add("81",new PlantingTable("10X11"));
        keyValuePairs.Add("82",new PlantingTable("360X13"));
        keyValuePairs.Add("83",new PlantingTable("800X14"));
        keyValuePairs.Add("84",new PlantingTable("2.16X15"));

        keyValuePairs.Add("85",new PlantingTable("30.0X1"));
        keyValuePairs.Add("86",new PlantingTable("30.0X1"));

        keyValuePairs.Add("91",new PlantingTable("1.00X13"));
        keyValuePairs.Add("92",new PlantingTable("6.00X14"));
        keyValuePairs.Add("93",new PlantingTable("36.0X15"));
        keyValuePairs.Add("94",new PlantingTable("216X16"));

        keyValuePairs.Add("95",new PlantingTable("30.0X1"));
        keyValuePairs.Add("96",new PlantingTable("30.0X1"));


    }











}
