/*
 * Finds the cheapest route between two campus places and paints its segments red. ArcNode is a
 * weighted edge that carries the Image of the segment it draws, and VNode holds one place's
 * outgoing edges. chercher.Start builds the graph from the path images, and Click runs Djs, a
 * Dijkstra search from the static origin to dest set by where.onclick. Click then colours each
 * returned edge. Result stores, for each node, the best known cost and the edges that reach it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ArcNode
{
    /// <summary>
    /// Index of the node this edge leads to, used in both Campusmap.States and the Djs results
    /// list.
    /// </summary>
    public int desLoc;             
    /// <summary>
    /// Segment Image that is recoloured when the edge lies on a chosen route. Both directions of a
    /// segment share one Image.
    /// </summary>
    public Image path;             
    public int cost;               
    public bool finish;
    public ArcNode(int DesLoc, Image Path, int Cost)
    {
        desLoc = DesLoc;
        path = Path;
        cost = Cost;
    }
}


public class VNode
{
    public Image place;
    /// <summary>
    /// Edge order only decides which of several equal-cost routes Djs keeps, because a route is
    /// replaced only by a strictly lower cost.
    /// </summary>
    public List<ArcNode> edges=new List<ArcNode>(); 
    public VNode(Image Place)
    {
        place = Place;
    }
}
public class Graph
{
    public List<VNode> States = new List<VNode>();      
    public int vnum = 19;                    
    public int arcnum = 23;     
    public Graph()               
    {

    }
    public void print()
    {
        foreach(VNode vn in States)
        {
            foreach(ArcNode arc in vn.edges)
            {
                arc.path.color = Color.red;
            }
        }
    }
}

public class Result
{
    public bool visited;
    /// <summary>
    /// Edges from origin to this node in travel order. Djs builds it as the predecessor's list plus
    /// the last edge.
    /// </summary>
    public List<ArcNode> result = new List<ArcNode>();
    public int cost = int.MaxValue;
    public Result()
    {

    }
}
public class chercher : MonoBehaviour
{
    public List<Image> path;
    public List<Image> state;
    /// <summary>
    /// Static so that where.onclick can set the start and end node indices without a reference to
    /// this component.
    /// </summary>
    public static int origin;
    public static int dest;
    public Graph Campusmap = new Graph();
    // Start is called before the first frame update
    void Start()
    {
        // Adds one VNode per path Image, so path needs at least 23 entries, since indices up to 22
        // are read below. Only nodes 0 to 16 get edges.
        foreach (Image pth in path)
        {
            Campusmap.States.Add(new VNode(pth));
        }
        // Each segment is added in both directions with the same Image and cost, which makes the
        // graph undirected. For example, 0 and 1 link through path[1] at cost 10.
        Campusmap.States[0].edges.Add(new ArcNode(1, path[1], 10));
        Campusmap.States[1].edges.Add(new ArcNode(0, path[1], 10));
        Campusmap.States[1].edges.Add(new ArcNode(10, path[2], 10));
        Campusmap.States[2].edges.Add(new ArcNode(11, path[6], 5));
        Campusmap.States[2].edges.Add(new ArcNode(4, path[7], 25));
        Campusmap.States[3].edges.Add(new ArcNode(12, path[20], 30));
        Campusmap.States[3].edges.Add(new ArcNode(13, path[19], 40));
        Campusmap.States[4].edges.Add(new ArcNode(10, path[4], 30));
        Campusmap.States[4].edges.Add(new ArcNode(2, path[7], 25));
        Campusmap.States[4].edges.Add(new ArcNode(12, path[16], 20));
        Campusmap.States[4].edges.Add(new ArcNode(16, path[22], 70));
        Campusmap.States[4].edges.Add(new ArcNode(14, path[8], 15));
        Campusmap.States[4].edges.Add(new ArcNode(5, path[10], 15));
        Campusmap.States[5].edges.Add(new ArcNode(4, path[10], 15));
        Campusmap.States[5].edges.Add(new ArcNode(14, path[11], 15));
        Campusmap.States[6].edges.Add(new ArcNode(13, path[18], 60));
        Campusmap.States[6].edges.Add(new ArcNode(16, path[12], 50));
        Campusmap.States[6].edges.Add(new ArcNode(8, path[17], 75));
        Campusmap.States[7].edges.Add(new ArcNode(8, path[14], 30));
        Campusmap.States[7].edges.Add(new ArcNode(16, path[15], 10));
        Campusmap.States[8].edges.Add(new ArcNode(7, path[14], 30));
        Campusmap.States[8].edges.Add(new ArcNode(6, path[17], 75));
        Campusmap.States[9].edges.Add(new ArcNode(15, path[21], 20));
        Campusmap.States[10].edges.Add(new ArcNode(1, path[2], 10));
        Campusmap.States[10].edges.Add(new ArcNode(4, path[4], 30));
        Campusmap.States[10].edges.Add(new ArcNode(11, path[3], 20));
        Campusmap.States[11].edges.Add(new ArcNode(10, path[3], 20));
        Campusmap.States[11].edges.Add(new ArcNode(2, path[6], 5));
        Campusmap.States[11].edges.Add(new ArcNode(12, path[5], 20));
        Campusmap.States[12].edges.Add(new ArcNode(11, path[5], 20));
        Campusmap.States[12].edges.Add(new ArcNode(13, path[0], 30));
        Campusmap.States[12].edges.Add(new ArcNode(4, path[16], 20));
        Campusmap.States[12].edges.Add(new ArcNode(3, path[20], 30));
        Campusmap.States[13].edges.Add(new ArcNode(12, path[0], 30));
        Campusmap.States[13].edges.Add(new ArcNode(3, path[19], 40));
        Campusmap.States[13].edges.Add(new ArcNode(6, path[18], 60));
        Campusmap.States[14].edges.Add(new ArcNode(4, path[8], 15));
        Campusmap.States[14].edges.Add(new ArcNode(5, path[11], 15));
        Campusmap.States[14].edges.Add(new ArcNode(15, path[9], 50));
        Campusmap.States[15].edges.Add(new ArcNode(9, path[21], 20));
        Campusmap.States[15].edges.Add(new ArcNode(14, path[9], 50));
        Campusmap.States[15].edges.Add(new ArcNode(16, path[13], 15));
        Campusmap.States[16].edges.Add(new ArcNode(15, path[13], 15));
        Campusmap.States[16].edges.Add(new ArcNode(4, path[22], 70));
        Campusmap.States[16].edges.Add(new ArcNode(7, path[15], 10));
        Campusmap.States[16].edges.Add(new ArcNode(6, path[12], 50));
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Earlier red segments are not reset here. chear.clearpath turns its list of Images back to
    /// white.
    /// </summary>
    public void Click()
    {
        List<ArcNode> result = Djs();
        foreach (ArcNode arc in result)
        {
            arc.path.color = Color.red;
        }
    }

    public List<ArcNode> Djs()
    {
        List<Result> results = new List<Result>();
        int vexnum = 17;
        for (int i = 0; i < vexnum; i++)
        {
            results.Add(new Result());
        }
        VNode vNode = Campusmap.States[origin];
        // S[i] == 1 marks node i as settled, with its cost final.
        int[] S = new int[vexnum];
        int Now = origin;
        int Index = 0;
        results[Now].cost = 0;
        S[Now] = 1;
        results[Now].visited = true;
        for (int j = 0; j < vexnum - 1; j++)
        {
            for (int k = 0; k < vNode.edges.Count; k++)
            {
                ArcNode arc = vNode.edges[k];
                if (S[arc.desLoc] == 1)
                {
                    continue;

                }
                // Relaxation step. With origin 0 and dest 10, node 1 gets 0 + 10 = 10 via path[1]
                // and is picked next. Node 10 then gets 10 + 10 = 20 via path[2], and it is picked
                // and returned as two edges.
                if (arc.cost + results[Now].cost < results[arc.desLoc].cost)
                {
                    results[arc.desLoc].cost = arc.cost + results[Now].cost;
                    // Copies the predecessor's edge list instead of sharing it, so a later change
                    // to one node's route does not alter another's.
                    results[arc.desLoc].result.Clear();
                    foreach (ArcNode arcNode in results[Now].result)
                    {
                        results[arc.desLoc].result.Add(arcNode);
                    }
                    results[arc.desLoc].result.Add(arc);
                }
            }
            int min = int.MaxValue;
            // Picks the unsettled node with the lowest cost. Ties go to the lowest index, because
            // only a strictly smaller cost replaces min.
            for (int t = 0; t < vexnum; t++)
            {
                if (S[t] == 1)
                {
                    continue;
                }
                if (results[t].cost < min)
                {
                    Index = t;
                    min = results[t].cost;
                }
            }
            Now = Index;
            // Stops as soon as dest is settled, since its cost can no longer drop.
            if (Now == dest)
            {
                return results[Now].result;
            }
            vNode = Campusmap.States[Now];
            S[Now] = 1;
        }
        return results[dest].result;
    }
}
