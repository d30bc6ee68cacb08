/*
 * Runs a nine-cell slot game on a Unity UI: pressing Space takes a bet from the balance, rolls a
 * symbol for each cell, then pays for every matching line. Update reads the bet from an input
 * field, deducts it, and drives slotToChange from 1 to 9 so each cell's coroutine assigns a fresh
 * sprite. Those coroutines set their sprite before their first yield, so every sprite is final by
 * the time Update compares them. Eight lines (three rows, three columns, two diagonals) are then
 * checked by sprite identity, and each match adds a base prize times a bet multiplier to the
 * balance shown in the label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Every field is public, so scene references can be assigned in the Inspector; the image, sprite
/// and label fields must be set there, because the methods dereference them without any null check.
/// </summary>
public class Ruleta : MonoBehaviour
{
    /// <summary>
    /// Balance in credits; starts at 100 unless the Inspector overrides it, and Update lowers it by
    /// the stake and raises it by each line payout.
    /// </summary>
    public int credite = 100;
    /// <summary>
    /// Cell counter for the roll loop in Update; it is a float, so the switch compares it against
    /// the constants 1 to 9, and after a spin it is left at 10.
    /// </summary>
    public float slotToChange;
    /// <summary>
    /// Cell images 1 to 9; the payout checks in Update treat them as a 3 by 3 grid in row order, so
    /// 1-2-3 is the first row, 1-4-7 the first column and 5 the centre shared by both diagonals.
    /// </summary>
    public Image oldImage1;
    public Image oldImage2;
    public Image oldImage3;
    public Image oldImage4;
    public Image oldImage5;
    public Image oldImage6;
    public Image oldImage7;
    public Image oldImage8;
    public Image oldImage9;
    /// <summary>
    /// Object whose Text component shows the balance as "Credite: " followed by the number; it is
    /// rewritten after the stake is taken and after each payout.
    /// </summary>
    public GameObject text;
    /// <summary>
    /// Object whose InputField holds the bet as text; Update parses it each time it needs the
    /// amount, and overwrites it with the balance when the bet is clamped.
    /// </summary>
    public GameObject betAmmount;
    public Sprite clear;
    /// <summary>
    /// Symbol sprites; a cell's symbol is identified by which of these objects its sprite
    /// references, so two cells match only when both hold the same sprite object.
    /// </summary>
    public Sprite trash;
    public Sprite dolar;
    public Sprite skull;
    public Sprite pill;
    public Sprite heart;
    public Sprite star;

    void Start()
    {
        // Shows the starting balance before any spin, since otherwise the label is only written
        // inside Update after a Space press.
        text.GetComponent<Text>().text = "Credite: " + credite.ToString();
    }

    // SLOT NUMARUL 1
    IEnumerator case1Slot1()
    {
        // Random.Range with int arguments excludes the maximum, so roll is 1 to 349: dolar 1 in 349,
        // star 19, skull 30, heart 50, pill 100, and trash the remaining 149 (201 to 349).
        int roll = Random.Range(1, 350);
        // The ranges are contiguous and do not overlap, so exactly one branch assigns a sprite;
        // for example roll 20 gives star and roll 21 gives skull.
        if (roll == 1)
        {
            oldImage1.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage1.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage1.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage1.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage1.sprite = pill;
        }
        else
        {
            oldImage1.sprite = trash;
        }
        // StartCoroutine runs this body up to this yield at once, so the sprite is already set
        // when the call in Update returns; the coroutine then ends on the next frame with no
        // further work.
        yield return null;
    }
    //ALTU NUMARUL 2
    IEnumerator case2Slot2()
    {
        // Same table as cell 1: roll 1 dolar, 2-20 star, 21-50 skull, 51-100 heart, 101-200 pill,
        // 201-349 trash, written to image 2.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage2.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage2.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage2.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage2.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage2.sprite = pill;
        }
        else
        {
            oldImage2.sprite = trash;
        }
        yield return null;
    }

    //NUMARUL 3
    IEnumerator case3Slot3()
    {
        // Each cell is rolled independently, so a line of three of one symbol has the cube of that
        // symbol's chance; for pill that is (100/349)^3, about 0.024.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage3.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage3.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage3.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage3.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage3.sprite = pill;
        }
        else
        {
            oldImage3.sprite = trash;
        }
        yield return null;
    }

    //NUMARUL 4
    IEnumerator case4Slot4()
    {
        // Cell 4 starts the second row and is the middle of the first column, so its sprite is
        // read by two line checks.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage4.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage4.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage4.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage4.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage4.sprite = pill;
        }
        else
        {
            oldImage4.sprite = trash;
        }
        yield return null;
    }

    // NUMARUL 5
    IEnumerator case5Slot5()
    {
        // Cell 5 is the centre: it takes part in four of the eight line checks (middle row, middle
        // column and both diagonals), more than any other cell.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage5.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage5.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage5.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage5.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage5.sprite = pill;
        }
        else
        {
            oldImage5.sprite = trash;
        }
        yield return null;
    }

    // NUMARUL 6

    IEnumerator case6Slot6()
    {
        // Cell 6 feeds the second-row and third-column checks.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage6.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage6.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage6.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage6.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage6.sprite = pill;

        }
        else
        {
            oldImage6.sprite = trash;
        }
        yield return null;
    }

    // NUMARUL 7

    IEnumerator case7Slot7()
    {
        // Cell 7 is a corner: it sits in the third row, the first column and the 3-5-7 diagonal.
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage7.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage7.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage7.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage7.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage7.sprite = pill;
        }
        else
        {
            oldImage7.sprite = trash;
        }
        yield return null;
    }

    /// <summary>
    /// Rolls cell 8 with the shared table; case 8 of the loop in Update starts it, and the
    /// third-row and middle-column checks read it.
    /// </summary>
    IEnumerator case8Slot8()
    {
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage8.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage8.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage8.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage8.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage8.sprite = pill;
        }
        else
        {
            oldImage8.sprite = trash;
        }
        yield return null;
    }
    /// <summary>
    /// Rolls the last cell; the loop in Update starts it on its ninth pass, after which
    /// slotToChange reaches 10 and the loop ends, so all nine sprites are set before any line is
    /// checked.
    /// </summary>
    IEnumerator case9Slot9()
    {
        int roll = Random.Range(1, 350);
        if (roll == 1)
        {
            oldImage9.sprite = dolar;
        }
        else if (roll >= 2 && roll <= 20)
        {
            oldImage9.sprite = star;
        }
        else if (roll > 20 && roll <= 50)
        {
            oldImage9.sprite = skull;
        }
        else if (roll > 50 && roll <= 100)
        {
            oldImage9.sprite = heart;
        }
        else if (roll > 100 && roll <= 200)
        {
            oldImage9.sprite = pill;
        }
        else
        {
            oldImage9.sprite = trash;
        }
        yield return null;
    }
    /// <summary>
    /// Does nothing unless Space went down this frame; one press gives one spin, because GetKeyDown
    /// is true only in the frame the key is pressed, and the whole spin (stake, rolls and payouts)
    /// completes inside that single call.
    /// </summary>
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Resetting to 0 and then adding 1 starts the roll loop at cell 1 on every spin,
            // whatever value the previous spin left behind.
            slotToChange = 0.0f;
            slotToChange += 1;
            // int.Parse throws on empty or non-numeric bet text, which ends this Update before any
            // credits are taken or any cell is rolled.
            // A spin needs a stake: a bet of 0 or less, or a balance of 0, spins nothing.
            if (int.Parse(betAmmount.GetComponent<InputField>().text) <= 0 || credite <= 0)
            {
                return;
            }
            // A bet at or above the balance is clamped: the field is rewritten to the balance so
            // the payouts below, which parse the field again, use the amount actually staked, and
            // the balance drops to 0. Example: balance 100 and bet 250 give field "100" and
            // balance 0.
            if (int.Parse(betAmmount.GetComponent<InputField>().text) >= credite)
            {
                betAmmount.GetComponent<InputField>().text = credite.ToString();
                // Subtracting the balance from itself leaves 0: the whole balance is the stake.
                credite -= credite;
            }
            else
            {
                // Bet below the balance is subtracted as typed; balance 100 and bet 30 leave 70.
                credite -= int.Parse(betAmmount.GetComponent<InputField>().text);
            }
            // Shows the balance after the stake is taken and before any winnings; a paying line
            // rewrites the label again below.
            text.GetComponent<Text>().text = "Credite: " + credite.ToString();
            // Makes nine passes, one per cell, starting a roll coroutine for cells 1 to 9 in
            // order; with slotToChange at 1 on entry it exits when the counter reaches 10.
            while (slotToChange >= 1 && slotToChange <= 9)
            {
                // Each case starts the coroutine for one cell, and because that coroutine sets its
                // sprite before yielding, cell n is rolled before the counter moves on.
                switch (slotToChange)
                {
                    case 1:
                        StartCoroutine(case1Slot1());
                        break;
                    case 2:
                        StartCoroutine(case2Slot2());
                        break;
                    case 3:
                        StartCoroutine(case3Slot3());
                        break;
                    case 4:
                        StartCoroutine(case4Slot4());
                        break;
                    case 5:
                        StartCoroutine(case5Slot5());
                        break;
                    case 6:
                        StartCoroutine(case6Slot6());
                        break;
                    case 7:
                        StartCoroutine(case7Slot7());
                        break;
                    case 8:
                        StartCoroutine(case8Slot8());
                        break;
                    case 9:
                        StartCoroutine(case9Slot9());
                        break;
                }

                // Advances to the next cell; without this the loop would keep starting cell 1's
                // coroutine and never leave the frame.
                slotToChange += 1;
                if (slotToChange >= 100)
                {
                    slotToChange = 0;
                }
            }

            // First-row check, cells 1-2-3. A line pays when its three cells hold the same sprite
            // object; the inner branches then pick the base prize for that symbol.
            if (oldImage1.sprite == oldImage2.sprite && oldImage1.sprite == oldImage3.sprite)
            {
                // Base prizes per symbol: dolar 2500, star 100, skull 500, heart 250, pill 70,
                // trash 0; the same table is repeated for every line below.
                if (oldImage1.sprite == dolar)
                {
                    // Payout is base times (1 + bet / 100) with integer division, so the
                    // multiplier steps up only every full 100 credits: bet 50 gives 2500, bet 100
                    // or 199 gives 5000, bet 250 gives 7500.
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == trash)
                {
                    // Three trash adds 0, so the balance is unchanged, but the label is still
                    // rewritten.
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            //ALTA LINIA
            if (oldImage4.sprite == oldImage5.sprite && oldImage4.sprite == oldImage6.sprite)
            {
                // Second-row check, cells 4-5-6, with the same prizes and multiplier as the first
                // row; wins on several lines in one spin add up, because each line is a separate
                // if rather than part of an else-if chain.
                if (oldImage4.sprite == dolar)
                {
                    // The bet is read from the field again here; any edit to the field takes
                    // effect on the next spin, since a spin runs entirely within one Update call.
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage4.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage4.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage4.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage4.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage4.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            // ALTA LINIE // SET3
            if (oldImage7.sprite == oldImage8.sprite && oldImage7.sprite == oldImage9.sprite)
            {
                // Third row, cells 7-8-9, compared through cell 7's sprite.
                if (oldImage7.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage7.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage7.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage7.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage7.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage7.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }

            //DIAGONALE
            //pozitive
            if (oldImage1.sprite == oldImage5.sprite && oldImage1.sprite == oldImage9.sprite)
            {
                // Diagonal 1-5-9, read through cell 1; cell 1 can therefore pay on the first row,
                // this diagonal and the first column in the same spin.
                if (oldImage1.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            //negative
            if (oldImage3.sprite == oldImage5.sprite && oldImage3.sprite == oldImage7.sprite)
            {
                // Diagonal 3-5-7, read through cell 3; with the other diagonal and the middle row
                // and column, a centre symbol can appear in up to four paying lines.
                if (oldImage3.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            //VERTICALE
            if (oldImage1.sprite == oldImage4.sprite && oldImage1.sprite == oldImage7.sprite)
            {
                // First column, cells 1-4-7. If all nine cells show the same symbol, every one of
                // the eight checks pays, for example eight times 500 for skulls at multiplier 1,
                // which is 4000.
                if (oldImage1.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage1.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            //VERTICALE //SET 2
            if (oldImage2.sprite == oldImage5.sprite && oldImage2.sprite == oldImage8.sprite)
            {
                // Middle column, cells 2-5-8, compared through cell 2's sprite.
                if (oldImage2.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage2.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage2.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage2.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage2.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage2.sprite == trash)
                {
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }


            //SET3

            if (oldImage3.sprite == oldImage6.sprite && oldImage3.sprite == oldImage9.sprite)
            {
                // Third column, cells 3-6-9, the last of the eight lines; after it the spin is
                // over, and the next one needs another Space press.
                if (oldImage3.sprite == dolar)
                {
                    credite += 2500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == star)
                {
                    credite += 100 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == skull)
                {
                    credite += 500 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == heart)
                {
                    credite += 250 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == pill)
                {
                    credite += 70 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
                else if (oldImage3.sprite == trash)
                {
                    // Trash adds nothing here either; the label write only repeats the current
                    // balance.
                    credite += 0 * (1 + int.Parse(betAmmount.GetComponent<InputField>().text) / 100);
                    text.GetComponent<Text>().text = "Credite: " + credite.ToString();
                }
            }
        }

    }
}
